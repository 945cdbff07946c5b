using CyneRex.Stacks.Data.Models;
using System;

namespace CyneRex.Processes.Stack.Services.SignIn
{
	using Stacks = CyneRex.Stacks;

	public static class SignInValuesInfer
	{
		/// <summary>
		/// Non-sandbox environments return the base URL, or the login host when it is null.
		/// Sandboxes on the default host map to the test host, and "my" domains yield two
		/// candidates with the enhanced form first. Any other base URL throws.
		/// </summary>
		public static SignInUrl[] GetPossibleSignInUrlsForEnvironment(Uri baseSignInUrl, Stacks.Data.Models.Environment environment)
		{
			// If the environment is not a sandbox, sign-in URL is never inferred, just use base sign-in URL, even if not set (null).
			if (!environment.IsSfdcSandbox())
			{
				return new[]
				{
					new SignInUrl(baseSignInUrl?.ToString() ?? "https://login.salesforce.com/")
				};
			}

			// If the environment is a sandbox but the base sign-in URL is not set or is left as the default , assume the environment is sign-ing in to the common Salesforce sign-in site.
			if (baseSignInUrl == null || baseSignInUrl.ToString().Equals("https://login.salesforce.com/", StringComparison.OrdinalIgnoreCase))
			{
				// Uri.ToString normalises an empty path to "/", so the comparison above also
				// matches a base URL that was given without the trailing slash.
				return new []
				{
					new SignInUrl("https://test.salesforce.com/")
				};
			}

			// Requiring a "my" domain host is what makes the first dot below the end of the
			// subdomain.
			if (!baseSignInUrl.Host.EndsWith(".my.salesforce.com", StringComparison.OrdinalIgnoreCase))
			{
				throw new ArgumentException(
					message: $"Unable to infer sign-in URL for sandbox '{environment.SfdcSandboxName}' from unsupported base sign-in URL '{baseSignInUrl}'. To infer a sandbox sign-in URL, base sign-in URL must be either null, 'https://login.salesforce.com/' or a valid \"my\" domain.",
					paramName: nameof(baseSignInUrl)
				);
			}

			// https://xxx.my.salesforce.com/ -> https://xxx--sandboxName.my.salesforce.com/
			var baseUrlString = baseSignInUrl.ToString();
			var indexOfDotAfterSubdomain = baseUrlString.IndexOf('.', StringComparison.OrdinalIgnoreCase);
			var classicUrlString = baseUrlString.Insert(indexOfDotAfterSubdomain, "--" + environment.SfdcSandboxName);
			var enhancedDomainUrlString = baseUrlString.Insert(indexOfDotAfterSubdomain, "--" + environment.SfdcSandboxName + ".sandbox");
			return new []
			{
				new SignInUrl(enhancedDomainUrlString),
				new SignInUrl(classicUrlString)
			};
		}

		public static string GetUsernameForEnvironment(string baseUsername, Stacks.Data.Models.Environment environment)
		{
			if (baseUsername == null || !environment.IsSfdcSandbox())
			{
				return baseUsername;
			}

			return $"{baseUsername}.{environment.SfdcSandboxName}";
		}
	}
}
