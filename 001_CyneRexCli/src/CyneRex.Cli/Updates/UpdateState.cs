/*
 * Persisted update-check state holding only the UTC time of the last completed check.
 */
using System;

namespace CyneRex.Cli.Updates
{
    internal class UpdateState
    {
        public DateTime? LastUpdateCheckUtc { get; set; }
    }
}
