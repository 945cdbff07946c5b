/*
 * Lets options classes declare command-line arguments through attributes on their properties.
 * ListForProperties walks a type's public properties and descends into those marked with
 * OptionsAttribute, joining their names into colon-separated configuration sections. It records
 * each property that carries an argument attribute, together with its type, name and section. A
 * concrete attribute later builds the Argument through BuildArgument, and ApplyTo copies the
 * shared settings onto it: aliases, configuration key, description, hidden and prompt flags, and
 * prefixes.
 */
using System.Reflection;

namespace CyneRex.Cli.Arguments.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public abstract class ArgumentAttributeBase : Attribute
    {
        /// <summary>
        /// Each concrete attribute implements this to create the Argument for one property.
        /// configurationSection is the colon-joined path of the enclosing options properties, or
        /// null at the top level.
        /// </summary>
        protected internal abstract Argument BuildArgument(string? configurationSection, Type propertyType, string propertyName);

        /// <summary>
        /// ApplyTo copies both prefixes onto the built argument unless they are set to null. With
        /// the defaults, a name count and an alias c are written as --count and -c.
        /// </summary>
        public string NamePrefix { get; set; } = "--";

        public string AliasPrefix { get; set; } = "-";

        protected ArgumentAttributeBase(params string[] aliases)
        {
            Aliases = aliases;
        }

        public string[] Aliases { get; }

        public string? Name { get; set; }

        public string? Description { get; set; }

        public bool IsHidden { get; set; }

        public bool PromptWhenUnset { get; set; }

        public string? PromptText { get; set; }

        internal static IReadOnlyList<AttributePropertyInfo> ListForProperties<TOptions>(string? configurationSection = null)
        {
            return ListForProperties(typeof(TOptions), configurationSection);
        }

        internal static IReadOnlyList<AttributePropertyInfo> ListForProperties(Type containingType, string? configurationSection = null)
        {
            var properties = new List<AttributePropertyInfo>();
            var typeProperties = containingType.GetProperties();
            foreach (var property in typeProperties)
            {
                // An options property is not an argument itself; instead its property type is
                // searched recursively with the section extended. For example, property Database
                // under section Server gives the nested arguments section Server:Database.
                if (property.GetCustomAttribute<OptionsAttribute>(true) != null)
                {
                    var sectionName = property.Name;
                    if (!string.IsNullOrEmpty(configurationSection))
                    {
                        sectionName = configurationSection + ":" + sectionName;
                    }

                    properties.AddRange(ListForProperties(property.PropertyType, sectionName));
                }
                else
                {
                    var argument = property.GetCustomAttribute<ArgumentAttributeBase>(true);
                    if (argument != null)
                    {
                        var argumentInfo = new AttributePropertyInfo(argument, property.PropertyType, property.Name, configurationSection);
                        properties.Add(argumentInfo);
                    }
                }
            }

            return properties;
        }

        /// <summary>
        /// Aliases are appended to any the argument already holds. Description and PromptText
        /// replace the argument's values only when they are set, while IsHidden and PromptWhenUnset
        /// are always copied.
        /// </summary>
        protected virtual void ApplyTo(Argument argument, string? configurationSection, string propertyName)
        {
            foreach (var alias in Aliases)
            {
                argument.Aliases.Add(alias);
            }

            // The configuration key joins section and property name with ':'. For example, section
            // Server:Database and property Host give Server:Database:Host, which is the key the
            // configuration providers write and validation reads.
            if (configurationSection != null)
            {
                argument.ConfigurationKey = configurationSection + ":" + propertyName;
            }
            else
            {
                argument.ConfigurationKey = propertyName;
            }

            if (Description != null)
            {
                argument.Description = Description;
            }

            argument.IsHidden = IsHidden;
            argument.PromptWhenUnset = PromptWhenUnset;
            if (PromptText != null)
            {
                argument.PromptText = PromptText;
            }

            if (NamePrefix != null)
            {
                argument.NamePrefix = NamePrefix;
            }

            if (AliasPrefix != null)
            {
                argument.AliasPrefix = AliasPrefix;
            }
        }
    }

    /// <summary>
    /// Holds one argument-bearing property found by ListForProperties, with what BuildArgument
    /// needs later.
    /// </summary>
    internal class AttributePropertyInfo
    {
        public AttributePropertyInfo(ArgumentAttributeBase attribute, Type propertyType, string propertyName, string? configurationSection)
        {
            Attribute = attribute;
            PropertyType = propertyType;
            PropertyName = propertyName;
            ConfigurationSection = configurationSection;
        }

        public ArgumentAttributeBase Attribute { get; }

        public Type PropertyType { get; }

        public string PropertyName { get; }

        public string? ConfigurationSection { get; }
    }
}
