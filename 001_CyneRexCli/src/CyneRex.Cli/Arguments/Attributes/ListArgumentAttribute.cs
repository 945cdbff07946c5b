/*
 * Builds a list argument for a property from its type and this attribute's settings, with Name,
 * when set, replacing the property name.
 */
namespace CyneRex.Cli.Arguments.Attributes
{
    public class ListArgumentAttribute : ArgumentAttributeBase
    {
        public ListArgumentAttribute(params string[] aliases)
            : base(aliases)
        {
        }

        public string? ValueNotation { get; set; }

        public bool IsRequired { get; set; }

        protected internal override Argument BuildArgument(string? configurationSection, Type propertyType, string propertyName)
        {
            // The item type is the array element type, else the T of the first IEnumerable<T>
            // among the interfaces or the type itself, else string. For example, List<int> gives
            // int, and a string property gives char.
            var itemType = propertyType.IsArray
                ? propertyType.GetElementType()!
                : propertyType.GetInterfaces().Append(propertyType)
                    .FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                    ?.GetGenericArguments()[0] ?? typeof(string);
            var argument = (Argument)Activator.CreateInstance(typeof(ListArgument<>).MakeGenericType(itemType), Name ?? propertyName)!;
            ApplyTo(argument, configurationSection, propertyName);

            var list = (ScalarArgument<string>)argument;
            list.ValueNotation = ValueNotation;
            list.IsRequired = IsRequired;
            return argument;
        }
    }
}
