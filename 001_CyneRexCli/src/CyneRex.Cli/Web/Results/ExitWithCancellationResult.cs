/*
 * Returns an empty 200 response, flushes it to the client, and then cancels the shared completion
 * source, so the awaiting web app run ends with a cancellation.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using System;
using System.Threading.Tasks;

namespace CyneRex.Cli.Web.Results
{

    internal class ExitWithCancellationResult<TResponse> : OkResult
    {

        public ExitWithCancellationResult(TaskCompletionSource<TResponse> completionSource)
        {
            mCompletionSource = completionSource;
        }

        private readonly TaskCompletionSource<TResponse> mCompletionSource;

        public override async Task ExecuteResultAsync(ActionContext context)
        {
            await base.ExecuteResultAsync(context).ConfigureAwait(false);
            await context.HttpContext.Response.CompleteAsync().ConfigureAwait(false);

            // The one-second pause comes after the response is complete. The run awaiting this
            // source, which disposes the host, resumes only after that pause.
            await Task.Delay(TimeSpan.FromSeconds(1)).ConfigureAwait(false);
            mCompletionSource.SetCanceled();
        }

    }

}
