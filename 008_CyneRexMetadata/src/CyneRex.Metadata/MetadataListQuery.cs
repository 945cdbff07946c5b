/*
 * Immutable query for one metadata type, optionally narrowed to a folder; InFolder stays null when
 * none is given.
 */
using System;

namespace CyneRex.Metadata
{
    public class MetadataListQuery
    {
        public MetadataListQuery(string type, string inFolder = null)
        {
            this.Type = type;
            this.InFolder = inFolder;
        }

        public string Type { get; }
        public string InFolder { get; }
    }
}
