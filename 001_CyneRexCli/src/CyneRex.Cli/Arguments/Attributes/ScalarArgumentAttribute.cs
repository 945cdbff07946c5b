/*
 * Builds a generic scalar argument closed over the property's value type and copies this
 * attribute's settings onto it. Because that type is known only at run time, the settings go
 * through dynamic and reflection.
 */
namespace CyneRex.Cli.Arguments.Attributes
{
    public class ScalarArgumentAttribute : ArgumentAttributeBase
    {
        public ScalarArgumentAttribute(params string[] aliases)
            : base(aliases)
        {
        }

        public string? ValueNotation { get; set; }

        public string[]? ShortNames { get; set; }

        public bool IsRequired { get; set; }

        public bool AllowEmpty { get; set; }

        public bool IsSecret { get; set; }

        public object? Default { get; set; }

        protected internal override Argument BuildArgument(string? configurationSection, Type propertyType, string propertyName)
        {
            // Unwraps nullable value types, so int? and int both give ScalarArgument<int>.
            var valueType = Nullable.GetUnderlyingType(propertyType) ?? propertyType;
            var argumentType = typeof(ScalarArgument<>).MakeGenericType(valueType);
            var argument = (Argument)Activator.CreateInstance(argumentType, Name ?? propertyName)!;
            ApplyTo(argument, configurationSection, propertyName);

            // dynamic binds these setters against the closed generic type chosen above.
            dynamic scalar = argument;
            scalar.ValueNotation = ValueNotation;
            scalar.IsRequired = IsRequired;
            scalar.AllowEmpty = AllowEmpty;
            scalar.IsSecret = IsSecret;
            // A null Default means none, so HasDefault stays false and a default of null cannot be
            // expressed.
            if (Default != null)
            {
                argumentType.GetProperty(nameof(ScalarArgument<object>.Default))!.SetValue(argument, Default);
                scalar.HasDefault = true;
            }

            return argument;
        }

        /// <summary>
        /// Runs after the base settings and adds each ShortNames entry as an alias. The ApplyTo
        /// call in BuildArgument lands here.
        /// </summary>
        protected override void ApplyTo(Argument argument, string? configurationSection, string propertyName)
        {
            base.ApplyTo(argument, configurationSection, propertyName);
            foreach (var shortName in ShortNames ?? Array.Empty<string>())
            {
                argument.Aliases.Add(shortName);
            }
        }
    }
}
