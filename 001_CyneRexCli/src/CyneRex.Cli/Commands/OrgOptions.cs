/*
 * Holds the org connection arguments shared by org commands. Org type and username are required
 * and prompted for when missing; password and custom sign-in URL are optional.
 */
using CyneRex.Cli.Arguments.Attributes;
using CyneRex.Core.OrgAccess;

namespace CyneRex.Cli.Commands
{
    internal class OrgOptions
    {
        /// <summary>
        /// A constant, so other code can refer to the org type argument name without repeating the
        /// literal.
        /// </summary>
        public const string OrgTypeArgumentName = "orgType";

        [ScalarArgument("o", Name = OrgTypeArgumentName, IsRequired = true, Description = "Type of target Salesforce org", PromptWhenUnset = true, PromptText = "Select Salesforce org type:")]
        public OrgType Type { get; set; }

        [ScalarArgument("u", Name = "username", IsRequired = true, Description = "Username used to connect to target Salesforce org", ValueNotation = "<username>", PromptWhenUnset = true, PromptText = "Enter Salesforce username:")]
        public string Username { get; set; }

        [ScalarArgument("p", Name = "password", Description = "Password used to connect to target Salesforce org; omit to use interactive browser sign-in", ValueNotation = "<password>")]
        public string Password { get; set; }

        [ScalarArgument("su", Name = "signInUrl", Description = "Use a custom URL to sign in to target Salesforce org", ValueNotation = "<url>")]
        public string SignInUrl { get; set; }
    }
}
