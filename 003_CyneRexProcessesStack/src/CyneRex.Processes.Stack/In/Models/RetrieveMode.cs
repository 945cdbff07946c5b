namespace CyneRex.Processes.Stack.In.Models
{
    /// <summary>
    /// How an inbound flow retrieves metadata from the org: auto = partial if supported and safe, otherwise full.
    /// </summary>
    public enum RetrieveMode
    {
        Auto,
        /// <summary>
        /// Stack initialization always uses Full for its first retrieve.
        /// </summary>
        Full,
        Partial
    }
}
