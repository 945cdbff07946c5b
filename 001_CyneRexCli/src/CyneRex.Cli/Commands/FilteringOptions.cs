/*
 * Holds include filters given inline with -i/--include or loaded from files with
 * -if/--includeFrom, and checks that each named include file exists.
 */
using System.Collections.Generic;
using System.IO;
using CyneRex.Cli.Arguments.Attributes;
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands
{
    internal class FilteringOptions
    {
        [ListArgument("i", Name = "include", Description = "Types and components to include/keep and exclude/remove", ValueNotation = "<glob>")]
        public IEnumerable<string> IncludeSpecs { get; set; }

        [ListArgument("if", Name = "includeFrom", Description = "Load include/exclude filters from file(s)", ValueNotation = "<filePath>")]
        public IEnumerable<string> IncludeFilePaths { get; set; }

        /// <summary>
        /// Returns a failure naming the first missing file and stops checking there. A null path
        /// list, or a list whose files all exist, gives Success.
        /// </summary>
        public ValidateOptionsResult Validate() {
            if (IncludeFilePaths != null) {
                foreach (string filePath in IncludeFilePaths) {
                    if (!File.Exists(filePath)) {
                        return ValidateOptionsResult
                            .Fail($"The specified include file '{filePath}' does not exist.");
                    }
                }
            }
            return ValidateOptionsResult.Success;
        }
    }
}
