/*
 * A boolean flag that can be given bare, as --name, or with an explicit true or false value. It
 * reuses the parsing and validation of ScalarArgument<bool>. Unlike that class, it is never
 * required, always supplies a default entry, and prompts with a two-option choice whose labels
 * depend on PromptMode. It reports bool? as its value type when IsNullable is set.
 */
using CyneRex.Cli.Shell;
using System.Globalization;

namespace CyneRex.Cli.Arguments
{
    public class SwitchArgument : ScalarArgument<bool>
    {
        internal SwitchArgument(string name)
            : base(name)
        {
        }

        public bool IsNullable { get; set; }

        public SwitchArgumentPromptMode PromptMode { get; set; }

        public override Type ValueType => IsNullable ? typeof(bool?) : typeof(bool);

        public override string GetSyntax(bool includeAliases)
        {
            // Help text shows the value as optional, for example --verbose[=true|false].
            var valueSyntax = $"{bool.TrueString}|{bool.FalseString}".ToLowerInvariant();
            var syntax = $"{NamePrefix}{Name}[={valueSyntax}]";
            if (includeAliases && Aliases.Any())
            {
                var aliasSyntax = Aliases.Select(x => AliasPrefix + x).ToArray();
                syntax += $" ({string.Join(", ", aliasSyntax)})";
            }

            return syntax;
        }

        public override bool GetIsRequired()
        {
            return false;
        }

        public override IEnumerable<KeyValuePair<string, string?>> GetDefaultValues()
        {
            // A nullable switch still emits its key, with a null value, while a plain switch emits
            // Default as True or False.
            return IsNullable
                ? new[] { new KeyValuePair<string, string?>(ConfigurationKey, null) }
                : new[] { new KeyValuePair<string, string?>(ConfigurationKey, Default.ToString(CultureInfo.InvariantCulture)) };
        }

        public override IEnumerable<KeyValuePair<string, string?>> GetPromptValues(IArgumentPrompter prompter)
        {
            var (active, inactive) = PromptMode switch
            {
                SwitchArgumentPromptMode.ActiveInactive => ("Active", "Inactive"),
                SwitchArgumentPromptMode.AllowDisallow => ("Allow", "Disallow"),
                SwitchArgumentPromptMode.EnableDisable => ("Enable", "Disable"),
                SwitchArgumentPromptMode.OnOff => ("On", "Off"),
                SwitchArgumentPromptMode.TrueFalse => ("True", "False"),
                SwitchArgumentPromptMode.YesNo => ("Yes", "No"),
            };

            var text = PromptText ?? $"Please choose an option for argument '{Name}':";
            // The choices are listed inactive first, so index 1 points at the active label when
            // Default is true.
            int defaultIndex = Default ? 1 : 0;
            // Only choosing the active label yields True; any other answer yields False.
            if (prompter.PromptForChoice(text, defaultIndex, inactive, active) == active)
            {
                return new[] { new KeyValuePair<string, string?>(ConfigurationKey, bool.TrueString) };
            }
            else
            {
                return new[] { new KeyValuePair<string, string?>(ConfigurationKey, bool.FalseString) };
            }
        }

        public override IEnumerable<KeyValuePair<string, string?>> GetArgValues(IEnumerable<string> args)
        {
            var arg = GetMatchingArgs(args).SingleOrDefault();
            if (arg != null)
            {
                var value = ParseArg(arg).value;
                // A bare flag such as --verbose counts as True. --verbose= keeps its empty value
                // because the '=' is present.
                if (String.IsNullOrEmpty(value) && !arg.Contains('=', StringComparison.InvariantCultureIgnoreCase))
                {
                    value = bool.TrueString;
                }

                // Parsable values are normalized, so true and TRUE both become True. Unparsable
                // text is stored unchanged for validation to report.
                if (bool.TryParse(value, out var b))
                {
                    value = b.ToString(CultureInfo.InvariantCulture);
                }

                return new[] { new KeyValuePair<string, string?>(ConfigurationKey, value) };
            }

            return Array.Empty<KeyValuePair<string, string?>>();
        }
    }
}
