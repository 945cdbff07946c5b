using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Stacks.Client
{
    public interface IStackClientFactory
    {
        /// <summary>Builds a client of the stacks service that works on the stacks of the licence key's subscription.</summary>
        Task<IStackClient> BuildStackClientAsync(string licenseKey, CancellationToken cancellationToken);
    }
}
