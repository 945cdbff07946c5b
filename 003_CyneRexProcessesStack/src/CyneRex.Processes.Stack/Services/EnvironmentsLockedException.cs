/*
 * Thrown when a lock attempt finds environments already locked; it carries those environment names
 * so the retry loop and delay handlers can report them. Constructors without a message argument
 * build "Environments [...] are already locked." from the names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CyneRex.Processes.Stack.Services;

public class EnvironmentsLockedException : Exception
{
    /// <summary>
    /// Quotes each name and joins them with commas: ["dev", "qa"] gives "'dev', 'qa'", and an empty
    /// sequence gives an empty string.
    /// </summary>
    public static string GetEnvironmentNamesString(IEnumerable<string> environmentNames)
    {
        return string.Join(", ", environmentNames.Select(x => $"'{x}'"));
    }

    public EnvironmentsLockedException(IEnumerable<string> environmentNames)
        : this(environmentNames, $"Environments [{GetEnvironmentNamesString(environmentNames)}] are already locked.")
    {
    }

    public EnvironmentsLockedException(IEnumerable<string> environmentNames, string message)
        : base(message)
    {
        EnvironmentNames = environmentNames;
    }

    public EnvironmentsLockedException(IEnumerable<string> environmentNames, Exception innerException)
        : this(environmentNames, $"Environments [{GetEnvironmentNamesString(environmentNames)}] are already locked.", innerException)
    {
    }

    public EnvironmentsLockedException(IEnumerable<string> environmentNames, string message, Exception innerException)
        : base(message, innerException)
    {
        EnvironmentNames = environmentNames;
    }

    public IEnumerable<string> EnvironmentNames { get; }
    public string EnvironmentNamesString => GetEnvironmentNamesString(EnvironmentNames);
}
