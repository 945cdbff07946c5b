/*
 * Holds what a command reports for licensing: an optional stack ID and the IDs of the orgs it
 * targets.
 */
using System;
using System.Collections.Generic;

namespace CyneRex.Cli.Commands
{
    internal class CommandLicensingValues
    {
        public CommandLicensingValues(Guid? stackId, IEnumerable<string> orgIdList) {
            StackId = stackId;
            OrgIdList = orgIdList;
        }

        public Guid? StackId { get; }
        public IEnumerable<string> OrgIdList { get; }
    }
}
