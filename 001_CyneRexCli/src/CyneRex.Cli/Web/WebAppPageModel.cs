/*
 * Gives Razor page models the same three exits as controllers. Each returns a view result that
 * renders a closing page with an optional title, completes the response, and then completes the
 * shared source with output, cancellation or an error.
 */
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.AspNetCore.Mvc.ViewFeatures;
using CyneRex.Cli.Web.Results;
using System;
using System.Threading.Tasks;

namespace CyneRex.Cli.Web
{

    public abstract class WebAppPageModel<TOutput> : PageModel
    {

        protected WebAppPageModel(TaskCompletionSource<TOutput> completionSource)
        {
            mCompletionSource = completionSource;
        }

        private readonly TaskCompletionSource<TOutput> mCompletionSource;

        protected IActionResult ExitWithOutput(TOutput response, string title = null)
        {
            return new ExitWithOutputViewResult<TOutput>(mCompletionSource, title, response);
        }

        protected IActionResult ExitWithCancellation(string title = null)
        {
            return new ExitWithCancellationViewResult<TOutput>(mCompletionSource, title);
        }

        protected IActionResult ExitWithError(Exception error, string title = null, string errorMessage = null)
        {
            // When errorMessage is null, the page shows error.Message, so a call with a null error
            // must pass an explicit message.
            return new ExitWithErrorViewResult<TOutput>(mCompletionSource, title, errorMessage, error);
        }

    }

}
