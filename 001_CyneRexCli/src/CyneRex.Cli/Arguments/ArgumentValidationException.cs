/*
 * Carries the ArgumentValidationError list that made validation fail. Every constructor except the
 * parameterless one funnels into the three-argument form, which stores Errors. Errors stays null
 * when none are supplied.
 */
using System;
using System.Collections.Generic;

namespace CyneRex.Cli.Arguments
{
	public class ArgumentValidationException : Exception
	{
		public ArgumentValidationException()
		{
		}

		public ArgumentValidationException(IEnumerable<ArgumentValidationError> errors)
			: this("Argument validation failed. See the Errors property for details.", errors)
		{
		}

		public ArgumentValidationException(string message)
			: this(message, (IEnumerable<ArgumentValidationError>?)null)
		{
		}

		public ArgumentValidationException(string message, IEnumerable<ArgumentValidationError>? errors)
			: this(message, null, errors)
		{
		}

		public ArgumentValidationException(string message, Exception innerException)
			: this(message, innerException, null)
		{
		}

		public ArgumentValidationException(string message, Exception? innerException, IEnumerable<ArgumentValidationError>? errors)
			: base(message, innerException)
		{
			Errors = errors;
		}

		public IEnumerable<ArgumentValidationError>? Errors { get; }
	}
}
