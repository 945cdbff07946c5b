/*
 * Writes Apex test results as a JUnit XML file: one testsuites element around a single testsuite
 * with counts, timing, a properties list, a testcase per method, and trailing empty system-out and
 * system-err elements. One extension overload takes a RunTestsResult and derives its counts from
 * per-test outcomes. The other takes a TestResults object, writes successes then failures, and
 * reads its counts from that object. Both create the output directory first and write through an
 * XmlWriter that is disposed when the method returns.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using CyneRex.Metadata.Client.Models;
using CyneRex.Processes.Org.Test.Models;

#pragma warning disable CA1303 // Do not pass literals as localized parameters
namespace CyneRex.Processes.Org.Test
{
	#pragma warning restore CA1303 // Do not pass literals as localized parameters
	
	public static class TestResultsWriters
	{
		public static void WriteToJUnitResultsFile(this RunTestsResult result, string filePath, string orgDisplayName)
		{
			EnsureContainingDirectoryExists(filePath);
			
			var properties = new (string, string)[]
			{
				("executedby", "CyneRex"),
				("salesforce.testrunresultid", result.TestRunResult.Id),
				("salesforce.source", result.TestRunResult.Source),
				("salesforce.triggeredby", result.TestRunResult.UserId)
			};

			// Flattens the per-class groups so the totals cover every method; passing methods add
			// only to the tests count.
			var testResults = result.ClassGroups.SelectMany(g => g).ToArray();
			var numberErrors = testResults.Count(t => t.Outcome == Tooling.Models.ApexTestResultOutcome.Error);
			var numberFailures = testResults.Count(t => t.Outcome == Tooling.Models.ApexTestResultOutcome.Fail);
			var numberSkipped = testResults.Count(t => t.Outcome == Tooling.Models.ApexTestResultOutcome.Skip);
			var numberTests = testResults.Length;
			
			// SF CLI shows properties, but doesn't actually make the 'id', 'time', or 'timestamp' attributes visible!
			// Reported here: https://github.com/forcedotcom/cli/issues/2115 ...

			using var xml = XmlWriter.Create(filePath);

			xml.WriteStartElement("testsuites");
			xml.WriteStartElement("testsuite");
			xml.WriteAttributeString("name", "Apex tests");
			xml.WriteAttributeString("package", "Apex tests");
			xml.WriteAttributeString("hostname", orgDisplayName);
			xml.WriteAttributeString("id", "0");
			xml.WriteAttributeString("errors", numberErrors.ToString(CultureInfo.InvariantCulture));
			xml.WriteAttributeString("failures", numberFailures.ToString(CultureInfo.InvariantCulture));
			xml.WriteAttributeString("skipped", numberSkipped.ToString(CultureInfo.InvariantCulture));
			xml.WriteAttributeString("tests", numberTests.ToString(CultureInfo.InvariantCulture));
			// Times are divided by 1000 (milliseconds to seconds), and a missing value counts as
			// 0; 12345 becomes "12.345". The invariant culture keeps a dot as the decimal
			// separator.
			xml.WriteAttributeString("time", ((result.TestRunResult.TestTime ?? 0) / 1000.0).ToString(CultureInfo.InvariantCulture));
			// Written with no time zone suffix, in the pattern JUnit readers accept for this
			// attribute.
			xml.WriteAttributeString("timestamp", result.TestRunResult.StartTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));

			xml.WriteStartElement("properties");
 
			foreach (var property in properties)
			{
				var (name, value) = property;

				xml.WriteStartElement("property");
				xml.WriteAttributeString("name", name);
				xml.WriteAttributeString("value", value);
				xml.WriteEndElement();
			}

			xml.WriteEndElement();
 
			foreach (var group in result.ClassGroups)
			{
				// A namespaced class is written as prefix, two underscores, then name; prefix "ns"
				// and class "Foo" give "ns__Foo".
				var className = group.Key.Name;
				
				if (!string.IsNullOrEmpty(group.Key.NamespacePrefix))
				{
					className = group.Key.NamespacePrefix + "__" + className;
				}
				
				foreach (var test in group)
				{
					xml.WriteStartElement("testcase");
					xml.WriteAttributeString("classname", className);
					xml.WriteAttributeString("name", test.MethodName);
					xml.WriteAttributeString("time", ((test.RunTime ?? 0) / 1000.0).ToString(CultureInfo.InvariantCulture));
	
					// At most one child element is added per outcome: skipped, error or failure; a
					// passing test has no child.
					if (test.Outcome == Tooling.Models.ApexTestResultOutcome.Skip)
					{
						xml.WriteStartElement("skipped");
						xml.WriteEndElement();
					}
					
					if (test.Outcome == Tooling.Models.ApexTestResultOutcome.Error)
					{
						xml.WriteStartElement("error");
						xml.WriteAttributeString("message", test.Message);
						xml.WriteCData(test.StackTrace);
						xml.WriteEndElement();
					}
	
					if (test.Outcome == Tooling.Models.ApexTestResultOutcome.Fail)
					{
						xml.WriteStartElement("failure");
						xml.WriteAttributeString("message", test.Message);
						// The failure type is "assertion" when the message contains "assert" in
						// any case, for example "System.AssertException: ..."; any other message
						// gives "exception".
						xml.WriteAttributeString("type", test.Message.Contains("assert", StringComparison.InvariantCultureIgnoreCase) ? "assertion" : "exception");
						xml.WriteCData(test.StackTrace);
						xml.WriteEndElement();
					}
	
					xml.WriteEndElement();
				}
			}
			
			// Empty elements for system-out and system-err because Jenkins requires them...
			// https://issues.jenkins.io/browse/JENKINS-36673
			// https://issues.jenkins.io/browse/JENKINS-43876
			
			xml.WriteElementString("system-out", null);
			xml.WriteElementString("system-err", null);
			
			// Closes testsuite and then testsuites, in reverse order of opening.
			xml.WriteEndElement();
			xml.WriteEndElement();
		}
		
		/// <summary>
		/// The errors and skipped counts are fixed at "0", since this input has only successes and
		/// failures. The timestamp is the current UTC time when the file is written, not the run's
		/// start.
		/// </summary>
		public static void WriteToJUnitResultsFile(this TestResults testResults, string filePath, string orgDisplayName)
		{
			EnsureContainingDirectoryExists(filePath);
			
			var properties = new (string, string)[]
			{
				("executedby", "CyneRex"),
				("salesforce.testrunid", testResults.ApexLogId),
			};
			
			// SF CLI shows properties, but doesn't actually make the 'id', 'time', or 'timestamp' attributes visible!
			// Reported here: https://github.com/forcedotcom/cli/issues/2115 ...

			using var xml = XmlWriter.Create(filePath);

			xml.WriteStartElement("testsuites");
			xml.WriteStartElement("testsuite");
			xml.WriteAttributeString("name", "Apex tests");
			xml.WriteAttributeString("package", "Apex tests");
			xml.WriteAttributeString("hostname", orgDisplayName);
			xml.WriteAttributeString("id", "0");
			xml.WriteAttributeString("errors", "0");
			xml.WriteAttributeString("failures", testResults.NumberTestsFailed.ToString(CultureInfo.InvariantCulture));
			xml.WriteAttributeString("skipped", "0");
			xml.WriteAttributeString("tests", testResults.NumberTestsRun.ToString(CultureInfo.InvariantCulture));
			xml.WriteAttributeString("time", testResults.TotalTestTime.TotalSeconds.ToString(CultureInfo.InvariantCulture));
			xml.WriteAttributeString("timestamp", DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));

			xml.WriteStartElement("properties");
 
			foreach (var property in properties)
			{
				var (name, value) = property;

				xml.WriteStartElement("property");
				xml.WriteAttributeString("name", name);
				xml.WriteAttributeString("value", value);
				xml.WriteEndElement();
			}

			xml.WriteEndElement();
 
			// A null list is treated as empty, so a run with no successes or no failures still
			// yields a valid file.
			foreach (var success in testResults.Successes ?? Enumerable.Empty<TestSuccess>())
			{
				xml.WriteStartElement("testcase");
				xml.WriteAttributeString("classname", !string.IsNullOrEmpty(success.Namespace) ? success.Namespace + "__" + success.Name : success.Name);
				xml.WriteAttributeString("name", success.MethodName);
				xml.WriteAttributeString("time", success.TestTime.TotalSeconds.ToString(CultureInfo.InvariantCulture));
				xml.WriteEndElement();
			}

			foreach (var failure in testResults.Failures ?? Enumerable.Empty<TestFailure>())
			{
				xml.WriteStartElement("testcase");
				xml.WriteAttributeString("classname", !string.IsNullOrEmpty(failure.Namespace) ? failure.Namespace + "__" + failure.Name : failure.Name);
				xml.WriteAttributeString("name", failure.MethodName);
				xml.WriteAttributeString("time", failure.TestTime.TotalSeconds.ToString(CultureInfo.InvariantCulture));

				xml.WriteStartElement("failure");
				xml.WriteAttributeString("message", failure.Message);
				xml.WriteAttributeString("type", failure.Message.Contains("assert", StringComparison.InvariantCultureIgnoreCase) ? "assertion" : "exception");
				xml.WriteCData(failure.StackTrace);
				xml.WriteEndElement();
				
				xml.WriteEndElement();
			}
			
			// Empty elements for system-out and system-err because Jenkins requires them...
			// https://issues.jenkins.io/browse/JENKINS-36673
			// https://issues.jenkins.io/browse/JENKINS-43876
			
			xml.WriteElementString("system-out", null);
			xml.WriteElementString("system-err", null);
			
			xml.WriteEndElement();
			xml.WriteEndElement();
		}
		
		static void EnsureContainingDirectoryExists(string filePath)
		{
			var dir = Path.GetDirectoryName(filePath);
			// GetDirectoryName gives an empty string for a bare file name such as "results.xml",
			// so nothing is created then. CreateDirectory also creates any missing parent folders.
			if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir)) Directory.CreateDirectory(dir);
		}
	}
}
