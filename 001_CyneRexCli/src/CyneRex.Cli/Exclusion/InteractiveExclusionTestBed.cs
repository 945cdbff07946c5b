/*
 * Opens the component-exclusion web app with fixed names and empty data, so the page can be shown
 * without a real stack, diff or metadata connection. Unlike InteractiveExclusion, it registers no
 * Razor page, passes no cancellation token and discards the result.
 */
using CyneRex.Cli.Web;
using CyneRex.Cli.Web.Controllers;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives.Diff;
using CyneRex.Processes.Stack.Services;
using CyneRex.Stacks.Data.Models;
using System.Linq;
using System.Threading.Tasks;

namespace CyneRex.Cli.Exclusion;

internal class InteractiveExclusionTestBed
{

	#region Members

	private readonly WebAppBuilder mWebAppBuilder;

	#endregion


	#region Constructor

	public InteractiveExclusionTestBed(WebAppBuilder webAppBuilder)
	{
		mWebAppBuilder = webAppBuilder;
	}

	#endregion


	#region Methods

	public async Task ShowAsync()
	{
		var webApp = mWebAppBuilder
			.WithAngularApp("ComponentExclusion")
			.WithController<ExclusionController>()
			.WithBrowserStart()
			.Build<InteractiveExclusionInput, ComponentExclusionResult>();

		// The names are fixed sample values; the diff and all three lists are empty.
		var input = new InteractiveExclusionInput("LorsaTra", "QA34", "QA34", "qa34",
			DiffResult.Empty, Enumerable.Empty<MetadataItemInfo>(), Enumerable.Empty<UndeployableComponent>(), Enumerable.Empty<ExcludedComponent>());

		await webApp.RunAsync(input).ConfigureAwait(false);
	}

	#endregion

}
