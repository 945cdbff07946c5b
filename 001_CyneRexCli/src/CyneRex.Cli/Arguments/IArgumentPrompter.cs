/*
 * Asks the user for argument values: a typed value that can be secret or required, or a pick from
 * choices with a default index.
 */
namespace CyneRex.Cli.Arguments
{
    public interface IArgumentPrompter
    {
        T PromptForValue<T>(string prompt, bool isSecret, bool isRequired, T defaultValue = default);

        T PromptForChoice<T>(string prompt, int defaultChoiceIndex, params T[] choices);

        T PromptForChoice<T>(string prompt, int defaultChoiceIndex, params Shell.PromptChoice<T>[] choices);
    }
}
