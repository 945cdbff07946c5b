/*
 * Renders the exit-cancel view with a title and completes the response. Two seconds later it
 * cancels the shared completion source that the web app run awaits, so the page is fully sent
 * before the run ends with a cancellation.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using System;
using System.Threading.Tasks;

namespace CyneRex.Cli.Web.Results
{

    internal class ExitWithCancellationViewResult<TResponse> : ViewResult
    {

        public ExitWithCancellationViewResult(TaskCompletionSource<TResponse> completionSource, string title)
        {
            mCompletionSource = completionSource;

            ViewName = "Views/ExitCancel";
            // A null title falls back to the fixed text "Operation cancelled"; the view data
            // carries no model.
            ViewData = new ViewDataDictionary(new EmptyModelMetadataProvider(), new ModelStateDictionary())
            {
                {"Title", title ?? "Operation cancelled"}
            };
        }

        private readonly TaskCompletionSource<TResponse> mCompletionSource;

        public override async Task ExecuteResultAsync(ActionContext context)
        {
            await base.ExecuteResultAsync(context).ConfigureAwait(false);
            await context.HttpContext.Response.CompleteAsync().ConfigureAwait(false);

            // The pause is twice that of the non-view result. The rendered page is already
            // complete before the source is cancelled and the host can be disposed.
            await Task.Delay(TimeSpan.FromSeconds(2)).ConfigureAwait(false);
            mCompletionSource.SetCanceled();
        }

    }

}
