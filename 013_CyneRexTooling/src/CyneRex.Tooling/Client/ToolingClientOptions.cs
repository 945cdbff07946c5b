/*
 * Options class for the tooling client; it declares no properties.
 */
using Microsoft.Extensions.Options;

namespace CyneRex.Tooling.Client
{
    public class ToolingClientOptions
    {
        public ToolingClientOptions()
        {}
    }
}
