/*
 * Extends Symbol with a Visibility value, passing the other five constructor arguments to the base
 * and keeping visibility as a read-only property.
 */
using CyneRex.Utility.CodeParser.Models;

namespace CyneRex.Tooling.Models
{
    public class VisibilitySymbol : Symbol
    {
        public VisibilitySymbol(IEnumerable<Annotation> annotations, Location location, IEnumerable<Modifier> modifiers, string name, IEnumerable<string> references, Visibility visibility)
            : base(annotations, location, modifiers, name, references)
        {
            Visibility = visibility;
        }
        
        public Visibility Visibility { get; }
    }
}
