/*
 * Pairs the status of a retrieve request with the zip bytes it produced. ZipBuffer is a
 * ReadOnlyMemory<byte> and may be empty, for example before the retrieve has finished.
 */
namespace CyneRex.Metadata.Client.Models
{
    public class RetrieveResult
    {
        public RetrieveResult(
            RetrieveStatus status,
            System.ReadOnlyMemory<byte> zipBuffer)
        {
            Status = status;
            ZipBuffer = zipBuffer;
        }

        public RetrieveStatus Status { get; }

        public bool IsDone
        {
            get
            {
                // Only Failed and Succeeded count as done. Any other status, including one added
                // to the enum later, reads as not done.
                switch (Status)
                {
                    case RetrieveStatus.Failed:
                    case RetrieveStatus.Succeeded:
                        return true;
                    default:
                        return false;
                }
            }
        }

        public System.ReadOnlyMemory<byte> ZipBuffer { get; }
    }
}
