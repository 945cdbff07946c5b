/*
 * Fills a password query message for the current stack. It reads the current stack, asks the
 * sign-in values provider which environment's sign-in URL and username match the message's
 * identity, then fetches that environment's password and writes it onto the message. When no stack
 * is set, no environment matches or the password is null or empty, the message is left as it was.
 */
using System.Threading;
using System.Threading.Tasks;
using IDeliverable.Utils.Core.Handlers;
using Microsoft.Extensions.Logging;
using CyneRex.Core.OrgAccess.Password;

namespace CyneRex.Processes.Stack.Services.SignIn;

public class StackPasswordQueryMessageHandler : IHandler<PasswordQueryMessage>
{
    private readonly ICurrentStackAccessor mCurrentStackAccessor;
    private readonly ISignInValuesProvider mSignInValuesProvider;
    private readonly ILogger<StackPasswordQueryMessageHandler> mLogger;

    public StackPasswordQueryMessageHandler(
        ICurrentStackAccessor currentStackAccessor,
        ISignInValuesProvider signInValuesProvider,
        ILogger<StackPasswordQueryMessageHandler> logger)
    {
        mCurrentStackAccessor = currentStackAccessor;
        mSignInValuesProvider = signInValuesProvider;
        mLogger = logger;
    }

    public async Task HandleAsync(PasswordQueryMessage message, CancellationToken cancellationToken = default)
    {
        var stack = await mCurrentStackAccessor.ReadCurrentStackAsync(throwIfUnset: false, cancellationToken).ConfigureAwait(false);
        // Reading with throwIfUnset false yields null when no current stack is set, so the handler
        // returns without touching the message.
        if (stack == null) return;

        mLogger.LogDebug($"Looking for environment with stored credentials matching '{message.Identity}'...'");
        // Each environment's identity is built from its sign-in URL and stored username and
        // compared with the requested identity; null means none matched.
        var matchingEnvironment = await mSignInValuesProvider.FindEnvironmentByIdentityAsync(stack, message.Identity, cancellationToken).ConfigureAwait(false);

        if (matchingEnvironment is not null)
        {
            mLogger.LogDebug($"Environment '{matchingEnvironment.Name}' found; checking for Salesforce password for user '{message.Identity}'...'");
            var password = await mSignInValuesProvider.GetEnvironmentPasswordAsync(stack, matchingEnvironment, cancellationToken).ConfigureAwait(false);

            // A null or empty password is not assigned, so whatever Password the message already
            // holds is kept.
            if (!string.IsNullOrEmpty(password))
            {
                message.Password = password;
                mLogger.LogDebug($"Salesforce password for user '{message.Identity}' was successfully retrieved.");
            }
        }
    }
}
