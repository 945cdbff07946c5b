/*
 * Holds one web app run's input and the completion source that ends the run. It is registered as a
 * singleton in that run's host, so the app's code can read both.
 */
using System.Threading.Tasks;

namespace CyneRex.Cli.Web
{

    public class WebAppContextAccessor<TInput, TOutput>
    {

        public WebAppContextAccessor(
            TInput input,
            TaskCompletionSource<TOutput> completionSource)
        {
            Input = input;
            CompletionSource = completionSource;
        }

        public TInput Input { get; }
        public TaskCompletionSource<TOutput> CompletionSource { get; }

    }

}
