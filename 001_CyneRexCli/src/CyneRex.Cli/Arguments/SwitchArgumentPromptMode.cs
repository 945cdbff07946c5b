/*
 * Word pairs a switch argument can be prompted with, such as yes/no.
 */
namespace CyneRex.Cli.Arguments
{
    public enum SwitchArgumentPromptMode
    {
        YesNo,
        TrueFalse,
        OnOff,
        EnableDisable,
        AllowDisallow,
        ActiveInactive
    }
}
