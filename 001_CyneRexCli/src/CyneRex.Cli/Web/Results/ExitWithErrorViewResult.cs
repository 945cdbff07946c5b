/*
 * Renders the exit-error view with a title and a message and completes the response. Two seconds
 * later it faults the shared completion source with the given exception, so the awaiting web app
 * run rethrows it after the page has been sent.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Infrastructure;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using System;
using System.Threading.Tasks;

namespace CyneRex.Cli.Web.Results
{

    internal class ExitWithErrorViewResult<TResponse> : ViewResult
    {

        public ExitWithErrorViewResult(TaskCompletionSource<TResponse> completionSource, string title, string errorMessage, Exception error)
        {
            mCompletionSource = completionSource;
            mError = error;

            ViewName = "Views/ExitError";
            // A null title uses "Operation failed". A null errorMessage falls back to
            // error.Message, so if both errorMessage and error are null, construction throws
            // NullReferenceException.
            ViewData = new ViewDataDictionary(new EmptyModelMetadataProvider(), new ModelStateDictionary())
            {
                {"Title", title ?? "Operation failed"},
                {"ErrorMessage", errorMessage ?? error.Message}
            };
        }


        private readonly TaskCompletionSource<TResponse> mCompletionSource;
        private readonly Exception mError;


        public override async Task ExecuteResultAsync(ActionContext context)
        {
            await base.ExecuteResultAsync(context).ConfigureAwait(false);
            await context.HttpContext.Response.CompleteAsync().ConfigureAwait(false);

            await Task.Delay(TimeSpan.FromSeconds(2)).ConfigureAwait(false);
            // Faulting the source is what ends the run; the response already finished with the
            // rendered page.
            mCompletionSource.SetException(mError);
        }

    }

}
