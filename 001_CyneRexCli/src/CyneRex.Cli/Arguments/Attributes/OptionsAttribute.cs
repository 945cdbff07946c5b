namespace CyneRex.Cli.Arguments.Attributes
{
    /// <summary>
    /// Marks a property whose type holds further argument properties, bound from the configuration section named after the property.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class OptionsAttribute : Attribute
    {
    }
}
