/*
 * Converts FileProperties from the metadata service into MetadataItemInfo. When the type is
 * missing, it is filled in from the first folder of the file name.
 */
using CyneRex.Metadata.ForceMetadata;

namespace CyneRex.Metadata.Client
{
    internal static class FilePropertiesExtensions
    {
        public static MetadataItemInfo AsMetadataItemInfo(this FileProperties fileProperties)
        {
            var type = fileProperties.type;

            // Right now the type of translations is not returned correctly,
            // so we're overriding it here.
            if (string.IsNullOrEmpty(type))
            {
                // Split on '/' and First take the leading path segment, so
                // 'standardValueSetTranslations/X' gives 'standardValueSetTranslations'. A name
                // with no '/' yields the whole name.
                var folder = fileProperties.fileName.Split("/").First();

                // Any other folder keeps the original null or empty type.
                type = folder switch
                {
                    "globalValueSetTranslations" => "GlobalValueSetTranslation",
                    "standardValueSetTranslations" => "StandardValueSetTranslation",
                    _ => type
                };
            }

            // Both dates are converted to UTC, and an empty namespace prefix is passed on as null.
            return new MetadataItemInfo(
                fileProperties.id,
                fileProperties.fullName,
                type,
                fileProperties.fileName,
                fileProperties.createdById,
                fileProperties.createdByName,
                fileProperties.createdDate.ToUniversalTime(),
                fileProperties.lastModifiedById,
                fileProperties.lastModifiedByName,
                fileProperties.lastModifiedDate.ToUniversalTime(),
                !string.IsNullOrEmpty(fileProperties.namespacePrefix) ? fileProperties.namespacePrefix : null);
        }
    }
}
