namespace CyneRex.Processes.Stack.Out
{
	/// <summary>
	/// How an outbound flow treats changes in the target org that the deployment would overwrite: Auto aborts on clobber that
	/// source tracking confirms and accepts clobber that cannot be determined; Abort also aborts when clobber cannot be
	/// determined; Accept never aborts.
	/// </summary>
	public enum OutClobberStrategy
	{
		Auto,
		Abort,
		/// <summary>
		/// Rollback uses Accept so its deployment is never aborted for overwriting org changes.
		/// </summary>
		Accept
	}
}
