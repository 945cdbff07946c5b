/*
 * Sends an empty 200 response, completes it, and one second later faults the shared completion
 * source with the stored exception, so the awaiting run rethrows it.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using System;
using System.Threading.Tasks;

namespace CyneRex.Cli.Web.Results
{

    internal class ExitWithErrorResult<TResponse> : OkResult
    {

        public ExitWithErrorResult(TaskCompletionSource<TResponse> completionSource, Exception error)
        {
            mCompletionSource = completionSource;

            mError = error;
        }


        private readonly TaskCompletionSource<TResponse> mCompletionSource;

        private readonly Exception mError;


        public override async Task ExecuteResultAsync(ActionContext context)
        {
            await base.ExecuteResultAsync(context).ConfigureAwait(false);
            await context.HttpContext.Response.CompleteAsync().ConfigureAwait(false);

            await Task.Delay(TimeSpan.FromSeconds(1)).ConfigureAwait(false);
            // The error reaches the caller only through the completion source; the HTTP client
            // itself still receives a success status.
            mCompletionSource.SetException(mError);
        }

    }

}
