/*
 * Declares an internal, sealed marker attribute that may be placed once on types, members,
 * constructors, events and delegates and carries two boolean flags. It is hidden from editor
 * completion and excluded from code coverage.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace CyneRex.ToolingRefitInternalGenerated
{
    [ExcludeFromCodeCoverage]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface | AttributeTargets.Delegate, AllowMultiple = false)]
    internal sealed class PreserveAttribute : System.Attribute
    {
        public bool AllMembers;
        public bool Conditional;
    }
}
