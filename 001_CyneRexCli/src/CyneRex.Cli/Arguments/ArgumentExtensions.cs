/*
 * Fluent configuration helpers change an argument in place and return the same instance so calls
 * can be chained, with overloads for each argument kind. Some switch overloads exist only to throw
 * for settings that switches do not support.
 */
namespace CyneRex.Cli.Arguments
{
	public static class ArgumentExtensions
	{
		/// <summary>
		/// Aliases are appended, so repeated calls accumulate. Duplicates across arguments are
		/// caught only by ValidateNoConflicts.
		/// </summary>
		public static TArgument WithAliases<TArgument>(this TArgument argument, params string[] aliases)
			where TArgument : Argument
		{
			foreach (var alias in aliases)
			{
				argument.Aliases.Add(alias);
			}

			return argument;
		}

		public static TArgument WithConfigurationKey<TArgument>(this TArgument argument, string configurationKey)
			where TArgument : Argument
		{
			argument.ConfigurationKey = configurationKey;
			return argument;
		}

		public static TArgument WithDescription<TArgument>(this TArgument argument, string description)
			where TArgument : Argument
		{
			argument.Description = description;
			return argument;
		}

		/// <summary>
		/// Calling this with no text still turns prompting on and leaves PromptText null.
		/// </summary>
		public static TArgument WithPrompt<TArgument>(this TArgument argument, string? promptText = null)
			where TArgument : Argument
		{
			argument.PromptWhenUnset = true;
			argument.PromptText = promptText;
			return argument;
		}


		// Switch arguments

		public static SwitchArgument Required<TValue>(this SwitchArgument argument)
		{
			throw new Exception("Switch arguments cannot be required.");
		}

		public static SwitchArgument Nullable(this SwitchArgument argument)
		{
			argument.IsNullable = true;
			return argument;
		}

		public static SwitchArgument WithDefaults(this SwitchArgument argument, bool value)
		{
			// IsNullable is read at call time, so this check only sees a Nullable call made before
			// WithDefaults.
			if (argument.IsNullable)
			{
				throw new Exception("A nullable switch argument cannot have a default value.");
			}

			argument.Default = value;
			return argument;
		}

		public static SwitchArgument WithValueNotation<TValue>(this SwitchArgument argument, string valueNotation)
		{
			throw new Exception("Value notation cannot be configured for switch arguments.");
		}

		public static TArgument WithPromptMode<TArgument>(this TArgument argument, SwitchArgumentPromptMode promptMode)
			where TArgument : SwitchArgument
		{
			argument.PromptMode = promptMode;
			return argument;
		}


		// Scalar arguments

		public static ScalarArgument<TValue> Required<TValue>(this ScalarArgument<TValue> argument)
		{
			argument.IsRequired = true;
			return argument;
		}

		public static ScalarArgument<TValue> WithDefault<TValue>(this ScalarArgument<TValue> argument, TValue value)
		{
			// HasDefault is set together with the value, so a default such as 0 or null is still
			// recorded as set.
			argument.HasDefault = true;
			argument.Default = value;
			return argument;
		}

		public static ScalarArgument<TValue> WithValueNotation<TValue>(this ScalarArgument<TValue> argument, string valueNotation)
		{
			argument.ValueNotation = valueNotation;
			return argument;
		}


		// List arguments

		public static ListArgument<TValue> Required<TValue>(this ListArgument<TValue> argument)
		{
			// Because ListArgument<T> derives from ScalarArgument<string>, these list overloads
			// are the better match for list arguments and keep the ListArgument<T> return type for
			// further chaining.
			argument.IsRequired = true;
			return argument;
		}

		public static ListArgument<TValue> WithDefaults<TValue>(this ListArgument<TValue> argument, params TValue[] values)
		{
			foreach (var value in values)
			{
				// Values are appended to the list the ListArgument constructor creates empty, so
				// calling this twice keeps both sets.
				argument.Default.Add(value);
			}

			return argument;
		}

		public static ListArgument<TValue> WithValueNotation<TValue>(this ListArgument<TValue> argument, string valueNotation)
		{
			argument.ValueNotation = valueNotation;
			return argument;
		}

		public static ListArgument<TValue> WithSeparators<TValue>(this ListArgument<TValue> argument, params char[] values)
		{
			foreach (var value in values)
			{
				// Appends to the default ',' and ';' rather than replacing them; e.g.
				// WithSeparators('|') makes ',', ';' and '|' all split.
				argument.Separators.Add(value);
			}

			return argument;
		}
	}
}
