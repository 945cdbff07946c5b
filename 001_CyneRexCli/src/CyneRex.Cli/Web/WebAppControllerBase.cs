/*
 * Gives API controllers three ways to end a web app run. Each returns a result that sends an empty
 * 200 response and then completes the shared source with output, cancellation or the given error.
 * Only the first exit that executes in a run takes effect.
 */
using Microsoft.AspNetCore.Mvc;
using CyneRex.Cli.Web.Results;
using System;
using System.Threading.Tasks;

namespace CyneRex.Cli.Web
{

    public abstract class WebAppControllerBase<TOutput> : ControllerBase
    {

        protected WebAppControllerBase(TaskCompletionSource<TOutput> completionSource)
        {
            mCompletionSource = completionSource;
        }

        private readonly TaskCompletionSource<TOutput> mCompletionSource;

        protected IActionResult ExitWithOutput(TOutput response)
        {
            return new ExitWithOutputResult<TOutput>(mCompletionSource, response);
        }

        protected IActionResult ExitWithCancellation()
        {
            return new ExitWithCancellationResult<TOutput>(mCompletionSource);
        }

        protected IActionResult ExitWithError(Exception error)
        {
            return new ExitWithErrorResult<TOutput>(mCompletionSource, error);
        }

    }

}
