/*
 * Supplies the selected stack name straight from configuration by reading the StackName key and
 * wrapping it in an already completed task.
 */
using Microsoft.Extensions.Configuration;
using CyneRex.Core;
using CyneRex.Processes.Stack;
using System.Threading.Tasks;

namespace CyneRex.Cli.Stacks
{
    internal class ConfigurationSelectedStackNameResolver : ISelectedStackNameResolver
    {
        private readonly IConfiguration mConfiguration;

        public ConfigurationSelectedStackNameResolver(IConfiguration configuration)
        {
            this.mConfiguration = configuration;
        }

        /// <summary>
        /// Returns null when the key is absent; no I/O happens, so the task is complete on return.
        /// </summary>
        public Task<string?> ResolveSelectedStackNameAsync()
        {
            return Task.FromResult(
                mConfiguration.GetValue<string>("StackName")
            );
        }
    }
}
