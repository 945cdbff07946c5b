/*
 * Registers MetadataItemNameParser as a singleton; it has no instance state, so one shared
 * instance serves every resolution.
 */
using Microsoft.Extensions.DependencyInjection;
using CyneRex.Metadata;

namespace Microsoft.Extensions.DependencyInjection;

static partial class ServiceCollectionExtensions
{
    public static IServiceCollection AddForceMetadataServices(this IServiceCollection services)
    {
        return services.AddSingleton<IMetadataItemNameParser, MetadataItemNameParser>();
    }
}
