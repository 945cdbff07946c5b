/*
 * Carries a started test run's job ID and host URL to handlers; a null or empty URL string leaves
 * HostUrl null, and a relative one throws.
 */
using System;

namespace CyneRex.Processes.Org.Test
{
	public class TestRunCreatedMessage
	{
		public TestRunCreatedMessage(string jobId, string hostUrl)
		{
			JobId = jobId;
			
			if (!string.IsNullOrEmpty(hostUrl))
				HostUrl = new Uri(hostUrl, UriKind.Absolute);
		}
		
		public TestRunCreatedMessage(string jobId, Uri hostUrl)
		{
			JobId = jobId;
			HostUrl = hostUrl;
		}

		public string JobId { get; }
		public Uri HostUrl { get; }
	}
}
