/*
 * Adds one check shared by org commands before handing off to the command's own Validate. A
 * non-empty SignInUrl must parse as an absolute URI.
 */
using System;
using Microsoft.Extensions.Options;

namespace CyneRex.Cli.Commands
{
    internal abstract class OrgCommandOptionsValidatorBase<TOptions> : OptionsValidatorBase<TOptions>
        where TOptions : class, IOrgCommandOptions
    {
        public override ValidateOptionsResult Validate(string name, TOptions options)
        {
            // A null or empty SignInUrl passes. A relative value such as "/login" fails, and the
            // message names the argument through the OrgOptions property.
            if (!string.IsNullOrEmpty(options.Org.SignInUrl) && !Uri.TryCreate(options.Org.SignInUrl, UriKind.Absolute, out Uri _)) {
                return ValidateOptionsResult.Fail($"'{options.Org.SignInUrl}' is not a valid URL for {GetPropertyReferenceText(options.Org.GetType(), nameof(OrgOptions.SignInUrl))}.");
            }
            return Validate(options);
        }
    }
}
