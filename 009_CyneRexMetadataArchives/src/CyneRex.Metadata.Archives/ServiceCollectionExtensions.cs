/*
 * Registers archive support: one shared IArchiveFactory for the container, and ArchiveOptions
 * bound from the "MetadataArchive" configuration section.
 */
using Microsoft.Extensions.Configuration;
using CyneRex.Metadata.Archives;

namespace Microsoft.Extensions.DependencyInjection;

static partial class ServiceCollectionExtensions
{
    /// <summary>
    /// Returns the same collection, so further registrations can be chained.
    /// </summary>
    public static IServiceCollection AddArchives(this IServiceCollection services, IConfiguration configuration)
        => services.AddSingleton<IArchiveFactory, ArchiveFactory>()
                   .Configure<ArchiveOptions>(configuration.GetSection("MetadataArchive"));
}
