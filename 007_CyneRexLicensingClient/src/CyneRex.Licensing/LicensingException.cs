/*
 * Exception carrying a LicensingError. Constructors without a message build one from the code,
 * e.g. "Licensing error: LicenseKeyInvalid.".
 */
namespace CyneRex.Licensing;

public class LicensingException : Exception
{
	public LicensingException(LicensingError error)
		: this(error, $"Licensing error: {error}.")
	{
	}

	public LicensingException(LicensingError error, Exception innerException)
		: this(error, $"Licensing error: {error}.", innerException)
	{
	}

	public LicensingException(LicensingError error, string message)
		: base(message)
	{
		Error = error;
	}

	public LicensingException(LicensingError error, string message, Exception innerException)
		: base(message, innerException)
	{
		Error = error;
	}

	public LicensingException(LicensingErrorInfo errorInfo, string message)
		: this(errorInfo.Error, message)
	{
	}

	public LicensingError Error { get; }

	/// <summary>
	/// Tests the text of the enum name, so a code counts as technical only if it is TransientError
	/// or its name starts with Technical_.
	/// </summary>
	public bool IsTechnicalError => Error == LicensingError.TransientError || Error.ToString().StartsWith("Technical_", StringComparison.Ordinal);
}
