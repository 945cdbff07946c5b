/*
 * Exception for Git version problems, with or without the exception that caused it.
 */
using System;

namespace CyneRex.Git;

public class GitVersionException : Exception
{
    public GitVersionException(string message)
        : base(message)
    {
    }

    public GitVersionException(string message, Exception innerException)
        : base(message, innerException)
    {
    }
}
