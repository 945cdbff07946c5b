/*
 * Holds the fixed org name "Production" for shared use.
 */
using System.Collections.Generic;

namespace CyneRex.Processes.Stack
{
    public static class StackRules
    {
        public static string ProductionOrgName => "Production";
    }
}
