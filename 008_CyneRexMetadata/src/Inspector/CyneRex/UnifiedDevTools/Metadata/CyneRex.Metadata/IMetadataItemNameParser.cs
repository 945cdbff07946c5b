using System.Collections.Generic;

namespace CyneRex.Metadata
{
	public interface IMetadataItemNameParser
	{
		(string packageName, string ns, string parentName1, string parentName2, string memberName, string memberName2) ParseComponentName( string typeName, string name );
		string ParsePackageNameFromFilePath( bool archiveIsSinglePackage, IEnumerable<string> packageNames, string filePath );
	}
}
