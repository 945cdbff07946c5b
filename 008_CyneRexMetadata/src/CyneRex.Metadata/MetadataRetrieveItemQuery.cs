/*
 * Holds a type and name pair fixed at construction and exposed read-only.
 */
namespace CyneRex.Metadata
{
    /// <summary>
    /// Metadata retrieve operation member.
    /// </summary>
    public class MetadataRetrieveItemQuery
    {
        readonly string _type;
        readonly string _name;

        /// <summary>
        /// Stores both arguments as given; null or empty values are not rejected.
        /// </summary>
        public MetadataRetrieveItemQuery(string type, string name)
        {
            _type = type;
            _name = name;
        }

        public string Type => _type;
        public string Name => _name;
    }
}
