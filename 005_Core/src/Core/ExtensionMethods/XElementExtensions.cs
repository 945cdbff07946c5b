namespace CyneRex.Core.ExtensionMethods;

using System;
using System.Text;
using System.Xml.Linq;

/// <summary>
/// Helpers for LINQ to XML elements.
/// </summary>
public static class XElementExtensions
{
    /// <summary>
    /// The element as indented XML text, encoded in UTF-8 (no byte order mark).
    /// </summary>
    public static ReadOnlyMemory<byte> AsBytes(this XElement element) => Encoding.UTF8.GetBytes(element.ToString());
}
