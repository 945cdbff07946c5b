/*
 * Builds a SwitchArgument named by Name or the property name. It is marked nullable when the
 * property is bool? or another Nullable<T>, and Default and PromptMode are copied as set on the
 * attribute before the shared settings apply.
 */
namespace CyneRex.Cli.Arguments.Attributes
{
    public class SwitchArgumentAttribute : ArgumentAttributeBase
    {
        public SwitchArgumentAttribute(params string[] aliases)
            : base(aliases)
        {
        }

        public bool Default { get; set; }

        public SwitchArgumentPromptMode PromptMode { get; set; }

        protected internal override Argument BuildArgument(string? configurationSection, Type propertyType, string propertyName)
        {
            var argument = new SwitchArgument(Name ?? propertyName)
            {
                IsNullable = Nullable.GetUnderlyingType(propertyType) != null,
                Default = Default,
                PromptMode = PromptMode,
            };
            ApplyTo(argument, configurationSection, propertyName);
            return argument;
        }
    }
}
