using System.Xml.Linq;
using Microsoft.Extensions.Logging;
using CyneRex.Metadata.Archives.Normalization;
using CyneRex.Metadata.Describe;

namespace CyneRex.Metadata.Archives;

/// <summary>
/// A component held as one element in the XML of its parent (e.g. a CustomField in a CustomObject).
/// Nested components are equal when their type and name are.
/// </summary>
public class NestedComponent : IComponentIdentity, IEquatable<NestedComponent>
{
    /// <summary>
    /// Orderings of elements inside nested components whose order Salesforce does not keep stable.
    /// The paths are relative to the element of the nested component.
    /// </summary>
    internal static IEnumerable<XmlElementOrderingSpec> ElementOrderingSpecs { get; } = new[]
    {
        new XmlElementOrderingSpec("RecordType", "sf:picklistValues", "sf:picklist"),
        new XmlElementOrderingSpec("RecordType", "sf:picklistValues/sf:values", "sf:fullName"),
    };

    private readonly ILogger mLogger;
    private readonly IMetadataItemNameParser mMetadataItemNameParser;

    public NestedComponent(ILogger<NestedComponent> logger, IMetadataItemNameParser metadataItemNameParser, NestedMetadataTypeDescription typeDescription,
        string name, XElement xml)
    {
        mLogger = logger;
        mMetadataItemNameParser = metadataItemNameParser;
        TypeDescription = typeDescription;
        Name = name;
        Xml = xml;
    }

    public NestedMetadataTypeDescription TypeDescription { get; }

    public string Type => TypeDescription.Name;

    public string Name { get; }

    public XElement Xml { get; }

    public bool CanDeployAdd => true;

    public bool CanDeployModify => true;

    public bool CanDeployDelete => true;

    public bool AlwaysSingleContentItem => true;

    /// <summary>
    /// Applies the element orderings of its type to the XML of this nested component, if <paramref name="componentFilter"/> includes it.
    /// </summary>
    public void Normalize(Package package, ComponentPredicate componentFilter)
    {
        if (!componentFilter(package.Name, Type, Name))
            return;
        mLogger.LogDebug($"Normalizing {Type} '{Name}'.");
        NormalizationHelper.ApplyOrderingTo(ElementOrderingSpecs, Type, Xml);
    }

    public bool Equals(NestedComponent? other) =>
        other is not null && string.Equals(Type, other.Type, StringComparison.Ordinal) && string.Equals(Name, other.Name, StringComparison.Ordinal);

    public override bool Equals(object? obj) => Equals(obj as NestedComponent);

    public override int GetHashCode() => HashCode.Combine(Type, Name);

    public override string ToString() => $"{Type}/{Name}";
}
