/*
 * Holds one stack's sign-in data: a base username and password used for inference, plus
 * per-environment credentials keyed by environment id.
 */
using System;
using System.Collections.Generic;

namespace CyneRex.Cli.Stacks;

internal class StackSignInValues
{
    public StackSignInValues()
    {
        // Created here because the property has no setter. The credentials store reads and indexes
        // it without a null check.
        this.EnvironmentValues = new Dictionary<Guid, EnvironmentSignInValues>();
    }

    public Uri SfdcBaseSignInUrl { get; set; }

    public string SfdcBaseUsername { get; set; }

    public string SfdcPassword { get; set; }

    public IDictionary<Guid, EnvironmentSignInValues> EnvironmentValues { get; }
}
