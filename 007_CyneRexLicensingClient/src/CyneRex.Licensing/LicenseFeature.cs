/*
 * License features; the members take the values zero through six.
 */
namespace CyneRex.Licensing;

public enum LicenseFeature
{
	Basic,
	Pro,
	Business,
	Test,
	Snapshots,
	ConfigurationAccess,
	MetadataPipeline,
}
