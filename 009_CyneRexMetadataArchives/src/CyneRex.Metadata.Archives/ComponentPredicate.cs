namespace CyneRex.Metadata.Archives;

/// <summary>
/// Decides whether a component (or nested component), given by its package, type and name, takes part in an operation.
/// </summary>
public delegate bool ComponentPredicate(string packageName, string type, string name);
