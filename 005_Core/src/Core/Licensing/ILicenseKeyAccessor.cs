namespace CyneRex.Core.Licensing;

using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// Gives the license key in use, from the options or by asking the user.
/// </summary>
public interface ILicenseKeyAccessor
{
    Task<string> GetLicenseKeyAsync(CancellationToken cancellationToken = default);
}
