/*
 * Carries a stack and environment to username query handlers; a handler sets Username, and the
 * sign-in values provider reads it afterwards, failing when it stays null or empty.
 */
using CyneRex.Stacks.Data.Models;
using System;
using System.Collections.Generic;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.Services.SignIn
{
    public class UsernameQueryMessage
    {
        public UsernameQueryMessage(CyneRex.Stacks.Data.Models.Stack stack, Environment environment)
        {
            Stack = stack;
            Environment = environment;
        }

        public CyneRex.Stacks.Data.Models.Stack Stack { get; }
        public Environment Environment { get; }
        public string? Username { get; set; }
    }
}
