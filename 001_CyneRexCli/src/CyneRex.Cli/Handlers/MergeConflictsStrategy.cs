/*
 * Named strategies for handling merge conflicts, including running Git mergetool.
 */
namespace CyneRex.Cli.Handlers
{
	internal enum MergeConflictsStrategy
	{
		Prompt,
		Abort,
		AllAsLocal,
		AllAsRemote,
		Ask,
		AskForEach,
		GitMergetool
	}
}
