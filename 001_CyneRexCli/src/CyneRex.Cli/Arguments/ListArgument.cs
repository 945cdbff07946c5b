/*
 * Parses a delimited list from one command-line token or prompt answer and expands it into indexed
 * configuration keys (Key:0, Key:1, ...), the shape Microsoft.Extensions.Configuration binds to
 * arrays. It reuses the string-valued scalar logic to read the raw token, then Decompose splits
 * it. ValidateConfiguration checks that each bound element parses as T. GetArgValues must run
 * before GetPromptValues, because a value taken from args suppresses the prompt.
 */
using IDeliverable.Utils.Core;
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace CyneRex.Cli.Arguments
{
	public class ListArgument<T> : ScalarArgument<string>
	{
		/// <summary>
		/// Set by GetArgValues once a value came from the command line; it makes GetPromptValues
		/// return nothing.
		/// </summary>
		private bool mValuesProvidedByArgs;

		public ListArgument(string name) : base(name)
		{
			Separators = new List<char>() { ',', ';' };
			Default = new List<T>();
		}

		public IList<char> Separators { get; }
		public IList<T> Default { get; }

		public override string GetSyntax(bool includeAliases)
		{
			var valueNotation = ValueNotation ?? "<value>";
			var separator = Separators[0];

			// E.g. an argument named files with the default notation gives
			// "--files=<value>[,<value>,...]"; only the first separator is shown.
			var syntax = $"{NamePrefix}{Name}={valueNotation}[{separator}{valueNotation}{separator}...]";

			if (includeAliases && Aliases.Any())
			{
				var aliasesCsv = string.Join(", ", Aliases.Select(x => AliasPrefix + x).ToArray());
				syntax += $" ({aliasesCsv})";
			}

			return syntax;
		}

		public override IEnumerable<KeyValuePair<string, string>> GetDefaultValues()
		{
			for (var index = 0; index < Default.Count; index++)
			{
				var key = $"{ConfigurationKey}:{index}";
				var value = Default[index]!.ToString();
				yield return new KeyValuePair<string, string>(key, value);
			}
		}

		public override IEnumerable<KeyValuePair<string, string>> GetPromptValues(IArgumentPrompter prompter)
		{
			if (mValuesProvidedByArgs)
			{
				return Array.Empty<KeyValuePair<string, string>>();
			}

			// An empty base result deconstructs to a null key, which Decompose turns into no
			// values.
			var (baseKey, valueString) = base.GetPromptValues(prompter).SingleOrDefault();
			return Decompose(baseKey!, valueString!);
		}

		public override IEnumerable<KeyValuePair<string, string>> GetArgValues(IEnumerable<string> args)
		{
			var (baseKey, valueString) = base.GetArgValues(args).SingleOrDefault();

			if (baseKey is not null)
			{
				mValuesProvidedByArgs = true;
			}

			return Decompose(baseKey!, valueString!);
		}

		public override IEnumerable<ArgumentValidationError> ValidateConfiguration(IConfiguration configuration)
		{
			// A missing section yields an empty array, so no errors are reported.
			var values = configuration.GetSection(ConfigurationKey).Get<string[]>() ?? Array.Empty<string>();

			foreach (var value in values)
			{
				if (!IsValueParsable<T>(value))
				{
					yield return new ArgumentValidationError(
							$"Value '{value}' in argument '{Name}' is not a valid {typeof(T).Name} value.",
							argument: this);
				}
			}
		}

		protected virtual IEnumerable<KeyValuePair<string, string>> Decompose(string baseKey, string valueString)
		{
			var decomposedValues = new Dictionary<string, string>();

			if (baseKey is not null && !string.IsNullOrWhiteSpace(valueString))
			{
				var escapedSeparatorReplacements = Separators.ToDictionary(x => $"\\{x}", x => x.ToString());

				// Splits on any separator not preceded by a backslash, then unescapes, trims and
				// drops empty entries; e.g. "a, b\,c;;d" gives Key:0=a, Key:1=b,c, Key:2=d.
				var values = Regex.Split(
						valueString,
						$"(?<!\\\\)[{new string(Separators.ToArray())}]",
						RegexOptions.IgnoreCase | RegexOptions.CultureInvariant)
					.Select(x =>
						x.ReplaceAll(escapedSeparatorReplacements)
						.Trim())
					.Where(x => !string.IsNullOrEmpty(x))
					.ToArray();

				for (var index = 0; index < values.Length; index++)
				{
					var key = $"{baseKey}:{index}";
					var value = values[index];

					decomposedValues.Add(key: key, value: value);
				}
			}

			return decomposedValues;
		}
	}
}
