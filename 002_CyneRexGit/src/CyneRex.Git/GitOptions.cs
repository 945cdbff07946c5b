/*
 * Git settings bound from the "Git" configuration section; ExecutablePath defaults to "git".
 */
namespace CyneRex.Git;

public class GitOptions
{
    public string ExecutablePath { get; set; } = "git";
    public string? UnknownAuthorName { get; set; }
    public string? UnknownAuthorEmail { get; set; }
    public string? CommitterName { get; set; }
    public string? CommitterEmail { get; set; }
}
