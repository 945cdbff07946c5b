/*
 * Thrown by ArgumentSpecification.ValidateNoConflicts when two arguments share a name, alias or
 * configuration key, ignoring case.
 */
using System;

namespace CyneRex.Cli.Arguments
{
	public class ArgumentConflictException : Exception
	{
		public ArgumentConflictException() : this("Argument definitions are invalid.")
		{
		}

		public ArgumentConflictException(string message) : base(message)
		{
		}

		public ArgumentConflictException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
}
