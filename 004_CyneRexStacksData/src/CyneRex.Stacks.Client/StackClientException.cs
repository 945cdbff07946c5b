/*
 * An exception carrying a StackClientError, so callers can branch on the kind of failure rather
 * than on the message.
 */
using System;

namespace CyneRex.Stacks.Client
{
    public class StackClientException : Exception
    {
        public StackClientException(StackClientError error, string message)
            : base(message)
        {
            Error = error;
        }

        public StackClientError Error { get; }
    }
}
