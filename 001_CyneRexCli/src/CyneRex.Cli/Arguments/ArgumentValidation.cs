using Microsoft.Extensions.Configuration;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Cli.Arguments
{
	/// <summary>
	/// Required arguments are not checked here.
	/// </summary>
	internal static class ArgumentValidation
	{
		/// <summary>
		/// Validates the command-line (positional) arguments passed to a <see cref="VerbCommand"/>
		/// against an <see cref="ArgumentSpecification"/>.
		/// </summary>
		public static IEnumerable<ArgumentValidationError> ValidateArgs(string[] args, IEnumerable<Argument> arguments)
		{
			// This method validates two things:
			//  1. The user did not specify any argument not recognized by the current verb.
			//  2. The user did not specify the same argument more than once.

			// Validating required arguments happens separately.

			var results = new List<ArgumentValidationError>();

			foreach (var arg in args)
			{
				// Passthrough args are exempt from the unrecognized check. They are counted as
				// duplicates only if some argument also matches them.
				var isPassthroughArg = arg.StartsWith(Argument.PassthroughPrefix, StringComparison.InvariantCultureIgnoreCase);

				// An arg counts as recognized if at least one argument matches it.
				var isRecognized = arguments.Any(argument => argument.GetArgIsMatch(arg));

				if (!isPassthroughArg && !isRecognized)
				{
					results.Add(new ArgumentValidationError(
						$"Unrecognized argument '{arg}'."));
				}
			}

			foreach (var argument in arguments)
			{
				// Every raw arg accepted by GetArgIsMatch counts. For example, "--a=1 --a=2" gives
				// 2, and one error is added.
				if (args.Count(argument.GetArgIsMatch) > 1)
				{
					results.Add(new ArgumentValidationError(
						$"Argument '{argument.Name}' was specified more than once.",
						argument: argument));
				}
			}

			// All errors are collected rather than stopping at the first one.
			return results.ToArray();
		}

		/// <summary>
		/// Validates configured values (from command-line args, config files or otherwise) set for
		/// an <see cref="ArgumentSpecification"/>.
		/// </summary>
		public static IEnumerable<ArgumentValidationError> ValidateConfiguration(IConfiguration configuration, IEnumerable<Argument> arguments)
		{
			// This method validates any value provided in configuration against each argument, including:
			//	a. values provided on the command-lind;
			//	b. values provided in configuration (like verbs.json or environment variables);
			//	c. and values provided by the user interactively.

			var results = new List<ArgumentValidationError>();

			foreach (var argument in arguments)
			{
				// Errors keep the order of the arguments.
				foreach (var result in argument.ValidateConfiguration(configuration))
				{
					results.Add(result);
				}
			}

			return results.ToArray();
		}
	}
}
