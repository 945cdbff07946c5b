/*
 * Three settings for diagnostic bundles: automatic, always or never.
 */
namespace CyneRex.Cli.Diagnostics
{
	internal enum DiagnosticBundleMode
	{
		Auto,
		Always,
		Never
	}
}
