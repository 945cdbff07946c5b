/*
 * Holds one validation message and, when known, the argument it concerns; unrecognized tokens
 * carry none.
 */
namespace CyneRex.Cli.Arguments
{
	public class ArgumentValidationError
	{
		internal ArgumentValidationError(string message, Argument? argument = null)
		{
			Message = message;
			Argument = argument;
		}

		public string Message { get; }
		public Argument? Argument { get; }
	}
}
