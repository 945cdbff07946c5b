namespace CyneRex.Processes.Stack.Out
{
	/// <summary>
	/// What an outbound flow diffs the environment's branch against: the branch at the environment's latest known parity
	/// commit (History), the metadata retrieved from the org (Org), or History when the environment has a parity commit and
	/// Org otherwise (Auto).
	/// </summary>
	public enum OutDiffMode
	{
		Auto,
		History,
		/// <summary>
		/// Rollback uses Org, so it diffs against the org regardless of parity history.
		/// </summary>
		Org
	}
}
