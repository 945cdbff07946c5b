/*
 * Pairs a sign-in URI with its kind, classifying the host as an enhanced sandbox domain, a classic
 * my-domain, one of two fixed legacy login hosts, or unknown; constructors given only a URL
 * classify it, the others take the kind as given.
 */
using System;

namespace CyneRex.Processes.Stack.Services.SignIn
{
	public class SignInUrl
	{
		private static readonly string sLegacyProductionHost = new Uri("https://login.salesforce.com/").Host;
		private static readonly string sLegacySandboxHost = new Uri("https://test.salesforce.com/").Host;


		public static SignInUrlType GetType(Uri url)
		{
			if (url == null)
				throw new ArgumentNullException(nameof(url));

			var host = url.Host;
			// Checked before the .my.salesforce.com suffix because every enhanced sandbox host
			// also ends with it; x--dev.sandbox.my.salesforce.com would otherwise come out as
			// Classic.
			if (host.EndsWith(".sandbox.my.salesforce.com", StringComparison.OrdinalIgnoreCase))
			{
				return SignInUrlType.Enhanced;
			}
			if (host.EndsWith(".my.salesforce.com", StringComparison.OrdinalIgnoreCase))
			{
				return SignInUrlType.Classic;
			}
			if (host.Equals(sLegacyProductionHost, StringComparison.OrdinalIgnoreCase) || host.Equals(sLegacySandboxHost, StringComparison.OrdinalIgnoreCase))
			{
				return SignInUrlType.Legacy;
			}
			return SignInUrlType.Unknown;
		}


		public SignInUrl(string url) : this(new Uri(url))
		{ }

		public SignInUrl(string url, SignInUrlType type) : this(new Uri(url), type)
		{ }

		public SignInUrl(Uri url) : this(url, GetType(url))
		{ }

		public SignInUrl(Uri url, SignInUrlType type)
		{
			Url = url;
			Type = type;
		}


		public Uri Url
		{
			get;
		}

		public SignInUrlType Type
		{
			get;
		} 
	}
}
