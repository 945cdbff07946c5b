/*
 * Splits a typed component name into folder, parent, namespace, root, suffix and tag parts, and
 * resolves a package name from an archive path.
 */
using System.Collections.Generic;

namespace CyneRex.Metadata
{
	public interface IMetadataItemNameParser
	{
		(string Folder, string ParentComponentName, string NamespacePrefix, string RootName, string Suffix, string Tag) ParseComponentName( string typeName, string name );
		string ParsePackageNameFromFilePath( bool archiveIsSinglePackage, IEnumerable<string> packageNames, string filePath );
	}
}
