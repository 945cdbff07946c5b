/*
 * Defines the shared shape of a command-line argument: its camel-cased name, aliases, prefixes,
 * configuration key, help and prompt settings. It also declares abstract hooks that subclasses
 * implement to render syntax, report defaults, read values from args or a prompter as
 * configuration key/value pairs, and validate bound configuration. Matching a token to an argument
 * goes through GetArgIsMatch, which GetMatchingArgs and ArgumentValidation both rely on.
 */
using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Cli.Arguments
{
	/// <summary>
	/// Common base class for an argument that can be passed to an CyneRex verb.
	/// </summary>
	public abstract class Argument
	{
		internal const string DefaultNamePrefix = "--";
		internal const string DefaultAliasPrefix = "-";
		/// <summary>
		/// Tokens starting with this prefix are exempt from the unrecognized-argument check in
		/// ArgumentValidation.ValidateArgs.
		/// </summary>
		internal const string PassthroughPrefix = "--c:";

		protected Argument(string name)
		{
			// Name and ConfigurationKey come from the same input in different casings, so the
			// command-line spelling and the configuration key can differ.
			this.Name = StringUtility.ToCamelCase(name);
			this.Aliases = new List<string>();
			this.NamePrefix = DefaultNamePrefix;
			this.AliasPrefix = DefaultAliasPrefix;
			this.ConfigurationKey = StringUtility.ToPascalCase(name);
		}

		public string Name { get; }
		public IList<string> Aliases { get; }
		public string NamePrefix { get; set; }
		public string AliasPrefix { get; set; }
		public string ConfigurationKey { get; set; }
		public string? Description { get; set; }
		public bool IsHidden { get; set; }
		public bool PromptWhenUnset { get; set; }
		public string? PromptText { get; set; }
		public bool IsGlobal { get; set; }

		/// <summary>
		/// The type of value expected either on the command-line (switches, or nullable switches) or
		/// in configuration.
		/// </summary>
		public abstract Type ValueType { get; }

		public abstract string GetSyntax(bool includeAliases);
		public abstract bool GetIsRequired();
		public abstract bool GetIsSecret();
		public abstract IEnumerable<KeyValuePair<string, string>> GetDefaultValues();
		public abstract IEnumerable<KeyValuePair<string, string>> GetPromptValues(IArgumentPrompter prompter);
		public abstract IEnumerable<KeyValuePair<string, string>> GetArgValues(IEnumerable<string> args);
		public abstract IEnumerable<ArgumentValidationError> ValidateConfiguration(IConfiguration configuration);
		public abstract bool GetArgIsMatch(string arg);

		internal string? GetNameFromSpecifier(string specifier)
		{
			// Strips the prefix, ignoring case; e.g. "--Verbose" with "--" gives "Verbose". An
			// empty NamePrefix matches every specifier and returns it whole.
			if (specifier.StartsWith(NamePrefix, StringComparison.InvariantCultureIgnoreCase))
			{
				return specifier[NamePrefix.Length..];
			}

			return null;
		}

		internal string? GetAliasFromSpecifier(string specifier)
		{
			if (specifier.StartsWith(AliasPrefix, StringComparison.InvariantCultureIgnoreCase))
			{
				return specifier[AliasPrefix.Length..];
			}

			return null;
		}

		protected virtual IEnumerable<string> GetMatchingArgs(IEnumerable<string> args)
		{
			// ToArray evaluates GetArgIsMatch once over args rather than again on every
			// enumeration.
			return args.Where(GetArgIsMatch).ToArray();
		}
	}
}
