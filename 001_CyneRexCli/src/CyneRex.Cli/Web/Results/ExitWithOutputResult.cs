/*
 * Sends an empty 200 response and completes it. One second later it completes the shared
 * completion source with the stored result, which the awaiting web app run then returns.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using System;
using System.Threading.Tasks;

namespace CyneRex.Cli.Web.Results
{

    internal class ExitWithOutputResult<TResponse> : OkResult
    {

        public ExitWithOutputResult(TaskCompletionSource<TResponse> completionSource, TResponse result)
        {
            mCompletionSource = completionSource;
            mResult = result;
        }


        private readonly TaskCompletionSource<TResponse> mCompletionSource;
        private readonly TResponse mResult;


        public override async Task ExecuteResultAsync(ActionContext context)
        {
            await base.ExecuteResultAsync(context).ConfigureAwait(false);
            await context.HttpContext.Response.CompleteAsync().ConfigureAwait(false);

            await Task.Delay(TimeSpan.FromSeconds(1)).ConfigureAwait(false);
            // SetResult throws InvalidOperationException if another exit result already completed
            // this source, so only the first exit of a run takes effect.
            mCompletionSource.SetResult(mResult);
        }

    }

}
