/*
 * Exception for a failed metadata operation. It keeps the API error message and code as properties
 * and also writes both into Message. The two-argument constructor passes a null inner exception.
 */
namespace CyneRex.Metadata.Client
{
    public class MetadataException : Exception
    {
        public MetadataException(string apiErrorMessage, string apiErrorCode)
            : this(apiErrorMessage, apiErrorCode, null)
        {
        }

        public MetadataException(string apiErrorMessage, string apiErrorCode, Exception? innerException)
            : base($"An error occurred during metadata operation. API error message: '{apiErrorMessage}'. API error code: {apiErrorCode}", innerException)
        {
            ApiErrorMessage = apiErrorMessage;
            ApiErrorCode = apiErrorCode;
        }

        public string ApiErrorMessage { get; }
        public string ApiErrorCode { get; }
    }
}
