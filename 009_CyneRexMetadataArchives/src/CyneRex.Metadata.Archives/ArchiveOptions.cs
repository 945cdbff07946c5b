using Microsoft.Extensions.Options;

namespace CyneRex.Metadata.Archives
{
    /// <summary>
    /// Options for <see cref="IArchive"/> and <see cref="IArchiveWriter"/>
    /// </summary>
    public class ArchiveOptions
    {
        /// <summary>
        /// Gets or sets a value indicating whether renames that only change the letter case
        /// of a file or directory name are disallowed. Defaults to <c>true</c>.
        /// </summary>
        public bool DisallowCaseOnlyRenames { get; set; } = true;
    }
}
