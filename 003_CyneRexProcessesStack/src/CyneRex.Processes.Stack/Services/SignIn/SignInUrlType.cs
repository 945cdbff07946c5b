namespace CyneRex.Processes.Stack.Services.SignIn
{
	/// <summary>
	/// The kind of a Salesforce sign-in URL: the legacy login/test hosts, a classic or an enhanced "my" domain.
	/// </summary>
	public enum SignInUrlType
	{
		/// <summary>
		/// Listed first so that default(SignInUrlType) is Unknown.
		/// </summary>
		Unknown,
		Legacy,
		Classic,
		Enhanced
	}
}
