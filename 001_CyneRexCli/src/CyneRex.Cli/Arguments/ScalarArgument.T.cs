/*
 * Describes a command-line argument holding one value of type T and turns it into configuration
 * entries under ConfigurationKey. The TypeConverter for T, fetched once in the constructor,
 * converts defaults and prompted values to invariant strings. GetArgValues takes the matching
 * name=value string from the command line, while GetDefaultValues and GetPromptValues feed the
 * other configuration sources. ValidateConfiguration later reads the merged configuration back and
 * reports missing, empty or unparsable values. GetArgIsMatch and ParseArg decide which raw string
 * belongs to this argument.
 */
using Microsoft.Extensions.Configuration;
using CyneRex.Cli.Shell;
using CyneRex.Utility;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace CyneRex.Cli.Arguments
{
    public class ScalarArgument<T> : Argument
    {
        protected const char SpecifierSeparator = '=';

        private readonly TypeConverter mConverter;

        public ScalarArgument(string name)
            : base(name)
        {
            // T needs a converter that reads strings. A type such as ULongRange qualifies through
            // its TypeConverter attribute; any other type fails construction here.
            mConverter = TypeDescriptor.GetConverter(typeof(T));
            if (mConverter == null || !mConverter.CanConvertFrom(typeof(string)))
            {
                throw new Exception($"Type {typeof(T).FullName} cannot be parsed from a string and therefore cannot be used as an argument type.");
            }
        }

        public bool IsRequired { get; set; }

        public bool AllowEmpty { get; set; }

        public bool IsSecret { get; set; }

        public bool HasDefault { get; set; }

        public T Default { get; set; }

        public string? ValueNotation { get; set; }

        public override Type ValueType => typeof(T);

        /// <summary>
        /// Builds the help-text form. With Name count, no ValueNotation and alias c, this gives
        /// --count=&lt;value&gt; (-c); an enum type lists its names joined by '|'.
        /// </summary>
        public override string GetSyntax(bool includeAliases)
        {
            string valueSyntax;
            if (ValueNotation != null)
            {
                valueSyntax = ValueNotation;
            }
            else if (ValueType.IsEnum)
            {
                var values = Enum.GetNames(ValueType).Select(StringUtility.ToCamelCase).ToArray();
                valueSyntax = string.Join('|', values);
            }
            else
            {
                valueSyntax = "<value>";
            }

            var syntax = $"{NamePrefix}{Name}={valueSyntax}";
            if (includeAliases && Aliases.Any())
            {
                var aliasSyntax = Aliases.Select(x => AliasPrefix + x).ToArray();
                syntax += $" ({string.Join(", ", aliasSyntax)})";
            }

            return syntax;
        }

        public override bool GetIsRequired()
        {
            return IsRequired;
        }

        public override bool GetIsSecret()
        {
            return IsSecret;
        }

        public override IEnumerable<KeyValuePair<string, string?>> GetDefaultValues()
        {
            // A default is emitted only when HasDefault is set and the value is not null. It is
            // written with the invariant culture so validation and binding can parse it back.
            if (HasDefault && Default != null)
            {
                var defaultValue = mConverter.ConvertToInvariantString(Default);
                return new[] { new KeyValuePair<string, string?>(ConfigurationKey, defaultValue) };
            }

            return Array.Empty<KeyValuePair<string, string?>>();
        }

        public override IEnumerable<KeyValuePair<string, string?>> GetPromptValues(IArgumentPrompter prompter)
        {
            // Pairs a value with the text of a DescriptionAttribute on its enum field when there
            // is one, otherwise with no description.
            PromptChoice<T> ToPromptChoice(T value)
            {
                var valueType = value.GetType();
                var enumName = Enum.GetName(valueType, value);
                if (enumName != null)
                {
                    var field = valueType.GetField(enumName);
                    if (field != null)
                    {
                        if (Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
                        {
                            return new(value, attribute.Description);
                        }
                    }
                }

                return new(value, null);
            }

            T value;
            if (ValueType.IsEnum)
            {
                var choices = ((T[])Enum.GetValues(ValueType)).Select(ToPromptChoice).ToList();
                // FindIndex returns -1 when Default is not one of the enum values.
                var defaultIndex = choices.FindIndex(choice => choice.Choice.Equals(Default));
                var text = PromptText ?? $"Please choose an option for argument '{Name}':";
                value = prompter.PromptForChoice(text, defaultIndex, choices.ToArray());
            }
            else
            {
                var text = PromptText ?? $"Please enter a value for argument '{Name}':";
                // The prompter is asked to insist on input only for a required argument that does
                // not allow empty values. Default and the secret flag are passed along to it.
                value = prompter.PromptForValue(text, IsSecret, IsRequired && !AllowEmpty, Default);
            }

            // Convert the value to a string.
            var valueString = mConverter.ConvertToInvariantString(value);
            return new[] { new KeyValuePair<string, string?>(ConfigurationKey, valueString) };
        }

        public override IEnumerable<KeyValuePair<string, string?>> GetArgValues(IEnumerable<string> args)
        {
            // SingleOrDefault throws when the argument appears more than once. When it is absent,
            // the result is null and no entry is produced.
            var arg = GetMatchingArgs(args).SingleOrDefault();
            if (arg != null)
            {
                // The value is null when there is no '=', so a bare --count stores the key with a
                // null value.
                var value = ScalarArgument<T>.ParseArg(arg).value;
                return new[] { new KeyValuePair<string, string?>(ConfigurationKey, value) };
            }

            return Array.Empty<KeyValuePair<string, string?>>();
        }

        /// <summary>
        /// This runs lazily as an iterator, so the checks happen only as the errors are enumerated,
        /// and one value can produce several errors.
        /// </summary>
        public override IEnumerable<ArgumentValidationError> ValidateConfiguration(IConfiguration configuration)
        {
            string? value = configuration[ConfigurationKey];
            if (GetIsRequired() && value == null)
            {
                yield return new($"Required argument '{Name}' was not specified.", this);
            }

            if (ValueType == typeof(string))
            {
                // A required string must be non-empty unless AllowEmpty is set; an optional string
                // is not checked here.
                if (GetIsRequired() && !AllowEmpty && String.IsNullOrEmpty(value))
                {
                    yield return new($"Argument '{Name}' must have a value with a length greater than or equal to one character.", this);
                }
            }
            else
            {
                // AllowEmpty applies only to strings, so setting it on any other type is itself
                // reported as an error.
                if (AllowEmpty)
                {
                    yield return new($"AllowEmpty for argument '{Name}' is not valid because it is not a string type.", this);
                }

                if (value != null)
                {
                    if (ValueType.IsEnum)
                    {
                        // Enum names are matched ignoring case.
                        if (!Enum.TryParse(ValueType, value, ignoreCase: true, out _))
                        {
                            var message = $"Value '{value}' for argument '{Name}' is not a valid {ValueType.Name} value; valid values are {string.Join(", ", Enum.GetNames(ValueType))}.";
                            yield return new(message, this);
                        }
                    }
                    else if (!IsValueParsable<T>(value))
                    {
                        // Other types are checked by letting the converter for T parse the string
                        // with the invariant culture.
                        var message = $"Value '{value}' for argument '{Name}' is not a valid {ValueType.Name} value.";
                        yield return new(message, this);
                    }
                }
            }
        }

        /// <summary>
        /// A raw string matches when the part before '=' resolves, through the base helpers, to
        /// this argument's name or to one of its aliases; both comparisons ignore case.
        /// </summary>
        public override bool GetArgIsMatch(string arg)
        {
            var (nameOrAlias, _) = ParseArg(arg);
            if (nameOrAlias != null)
            {
                var argName = GetNameFromSpecifier(nameOrAlias);
                if (argName != null && argName.Equals(Name, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }

                var argAlias = GetAliasFromSpecifier(nameOrAlias);
                if (argAlias != null && Aliases.Any(alias => alias.Equals(argAlias, StringComparison.OrdinalIgnoreCase)))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Splits at the first '=' only and strips quotes from both ends of the value. For example,
        /// --path='a=b' gives name --path and value a=b, while a string starting with '=' gives
        /// neither a name nor a value.
        /// </summary>
        internal static (string? name, string? value) ParseArg(string arg)
        {
            string? name = null;
            string? value = null;

            var parts = arg.Split(SpecifierSeparator, 2);
            if (parts.Length > 0 && !String.IsNullOrEmpty(parts[0]))
            {
                name = parts[0];
                if (parts.Length > 1)
                {
                    value = parts[1].Trim('\'', '"');
                }
            }

            return (name, value);
        }

        /// <summary>
        /// Any exception from the converter counts as unparsable, so the caller reports a
        /// validation error instead of failing.
        /// </summary>
        protected bool IsValueParsable<TTarget>(string value)
        {
            try
            {
                _ = TypeDescriptor.GetConverter(typeof(TTarget)).ConvertFromInvariantString(value);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
