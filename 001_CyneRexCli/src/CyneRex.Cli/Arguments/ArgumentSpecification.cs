/*
 * Collects the argument definitions for a verb, built one at a time through the typed Add methods
 * or in bulk from attributed option properties. It also holds the optional prompter used for unset
 * values. The Add methods return this for chaining and do not check for clashes.
 * ValidateNoConflicts must run afterwards to reject duplicate names, aliases or configuration
 * keys.
 */
using Microsoft.Extensions.Configuration;
using MoreLinq;
using CyneRex.Cli.Arguments.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Cli.Arguments
{
	public class ArgumentSpecification
	{
		internal ArgumentSpecification()
		{
			Arguments = new List<Argument>();
		}

		public IList<Argument> Arguments { get; private set; }
		public bool PromptingIsEnabled { get; private set; }

		public IArgumentPrompter? Prompter { get; private set; }

		public ArgumentSpecification AddScalar<T>(
			string name,
			Action<ScalarArgument<T>>? configure = null)
		{
			// Empty names are rejected before construction because Name and ConfigurationKey are
			// both derived from this value.
			if (string.IsNullOrEmpty(name)) throw new ArgumentException($"Parameter '{nameof(name)}' must not be null or empty.", nameof(name));

			var argument = new ScalarArgument<T>(name);
			// The callback runs before registration, so fluent extensions such as WithAliases can
			// be applied to the new argument here.
			configure?.Invoke(argument);

			return AddArgument(argument);
		}

		public ArgumentSpecification AddSwitch(
			string name,
			Action<SwitchArgument>? configure = null)
		{
			if (string.IsNullOrEmpty(name)) throw new ArgumentException($"Parameter '{nameof(name)}' must not be null or empty.", nameof(name));

			var argument = new SwitchArgument(name);
			configure?.Invoke(argument);

			return AddArgument(argument);
		}

		public ArgumentSpecification AddList<T>(
			string name,
			Action<ListArgument<T>>? configure = null)
		{
			if (string.IsNullOrEmpty(name)) throw new ArgumentException($"Parameter '{nameof(name)}' must not be null or empty.", nameof(name));

			var argument = new ListArgument<T>(name);
			configure?.Invoke(argument);

			return AddArgument(argument);
		}

		public ArgumentSpecification AddArgument(Argument argument)
		{
			if (argument is null) throw new ArgumentNullException(nameof(argument));

			Arguments.Add(argument);

			return this;
		}

		public ArgumentSpecification AddOptions<TOptions>(string? configurationSection = null, bool isGlobal = false)
		{
			// Each entry carries the attribute, property type, property name and configuration
			// section used to build one argument.
			var modifierAttributeProperties = ArgumentAttributeBase.ListForProperties<TOptions>(configurationSection);

			foreach (var modifierAttributeProperty in modifierAttributeProperties)
			{
				var argument = modifierAttributeProperty.Attribute.BuildArgument(
					modifierAttributeProperty.ConfigurationSection,
					modifierAttributeProperty.PropertyType,
					modifierAttributeProperty.PropertyName);

				// The isGlobal flag is applied to every argument built from this options type.
				argument.IsGlobal = isGlobal;

				AddArgument(argument);
			}

			return this;
		}

		public ArgumentSpecification EnablePrompting(IArgumentPrompter prompter)
		{
			// A null prompter throws before PromptingIsEnabled is set, so this method never
			// enables prompting without a prompter.
			Prompter = prompter ?? throw new ArgumentNullException(nameof(prompter));
			PromptingIsEnabled = true;
			return this;
		}

		internal void ValidateNoConflicts()
		{
			// Each of the three passes throws on the first duplicate it finds, comparing
			// upper-invariant forms so that differences in case still clash.
			foreach (var match in Arguments
				.CountBy(x => x.Name.ToUpperInvariant())
				.Where(x => x.Value > 1))
			{
				throw new ArgumentConflictException($"Argument name '{match.Key.ToLower()}' was configured more than once ({match.Value} times).");
			}

			// Aliases are pooled across all arguments, so 'V' on one argument and 'v' on another
			// throw "Argument alias 'v' was configured more than once (2 times)."
			foreach (var match in Arguments
				.SelectMany(x => x.Aliases)
				.CountBy(x => x.ToUpperInvariant())
				.Where(x => x.Value > 1))
			{
				throw new ArgumentConflictException($"Argument alias '{match.Key.ToLower()}' was configured more than once ({match.Value} times).");
			}

			foreach (var match in Arguments
				.CountBy(x => x.ConfigurationKey.ToUpperInvariant())
				.Where(x => x.Value > 1))
			{
				throw new ArgumentConflictException($"Argument configuration key '{match.Key.ToLower()}' was configured more than once ({match.Value} times).");
			}
		}
	}
}
