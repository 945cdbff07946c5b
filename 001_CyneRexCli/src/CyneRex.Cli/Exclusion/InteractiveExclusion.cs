/*
 * Lets the user pick, in a browser, which changed components to exclude from inbound deployment.
 * It first builds the diff through the context's factory. If no package has changed components, it
 * returns the environment's current inbound exclusions without loading metadata or opening a
 * browser. Otherwise it loads the metadata description, lists all items of the changed types that
 * the description knows, and packs everything into an InteractiveExclusionInput. It then runs a
 * web app made of an Angular app, a Razor page and a controller, and the web app's result supplies
 * the excluded components.
 */
using CyneRex.Cli.Shell;
using CyneRex.Cli.Web;
using CyneRex.Cli.Web.Controllers;
using CyneRex.Cli.Web.Pages;
using CyneRex.Metadata;
using CyneRex.Metadata.Archives;
using CyneRex.Metadata.Archives.Diff;
using CyneRex.Metadata.Client;
using CyneRex.Metadata.Describe;
using CyneRex.Metadata.Services.Description;
using CyneRex.Metadata.Services.Retrieval;
using CyneRex.Processes.Stack.Services;
using CyneRex.Stacks.Data.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Exclusion;

/// <summary>
/// Implements IComponentExclusion by handing the choice to a browser page, with the console only
/// announcing it.
/// </summary>
internal class InteractiveExclusion
	: IComponentExclusion
{

	#region Members

	private readonly IMetadataDescriptionProvider mMetadataDescriptionProvider;

	private readonly IMetadataClientFactory mMetadataClientFactory;

	private readonly IRetrievalService mRetrievalService;

	private readonly WebAppBuilder mWebAppBuilder;

	private readonly ConsolePrinter mPrinter;

	#endregion


	#region Constructor

	public InteractiveExclusion(IMetadataDescriptionProvider metadataDescriptionProvider,
		IMetadataClientFactory metadataClientFactory, IRetrievalService retrievalService, WebAppBuilder webAppBuilder,
		ConsolePrinter printer)
	{
		mMetadataDescriptionProvider = metadataDescriptionProvider;
		mMetadataClientFactory = metadataClientFactory;
		mRetrievalService = retrievalService;
		mWebAppBuilder = webAppBuilder;
		mPrinter = printer;
	}

	#endregion


	#region Methods

	public async Task<IEnumerable<MetadataItemIdentity>> QueryComponentExclusionAsync(ComponentExclusionContext context, CancellationToken cancellationToken = default)
	{
		var diffResult = await context.DiffResultFactoryAsync(cancellationToken).ConfigureAwait(false);

		// A package counts as changed when any component in it has changes; if none does, the
		// existing exclusions are mapped to identities and returned as they are.
		if (!diffResult.PackageDiffs.Any(packageDiff => packageDiff.Value.GetAllComponentsWithChanges().Any()))
		{
			return context.EnvironmentState.InboundExcludedComponents
				.Select(component => new MetadataItemIdentity(component.PackageName, component.ComponentType, component.ComponentName));
		}

		var metadataDescription = await mMetadataDescriptionProvider.GetMetadataDescriptionAsync(context.Identity, context.Stack.ApiVersion, cancellationToken).ConfigureAwait(false);

		// Types come from the added, modified and deleted components of every package. Duplicates
		// are dropped, and types missing from the metadata description are filtered out, so the
		// listing call only receives types the description contains.
		var changedTypes = diffResult.PackageDiffs.Values
			.SelectMany(packageDiff => packageDiff.GetAllAddedComponents().Concat(packageDiff.GetAllModifiedComponents()).Concat(packageDiff.GetAllDeletedComponents()))
			.Select(componentIdentity => componentIdentity.Type)
			.Distinct()
			.Where(type => metadataDescription.Types.Keys.Contains(type))
			.ToArray();

		// The client uses the same identity and stack API version as the description loaded above.
		var metadataClient = await mMetadataClientFactory.CreateClientAsync(context.Identity, context.Stack.ApiVersion).ConfigureAwait(false);
		// Lists the items of each changed type as a whole, not only the components that changed.
		var typeComponents = await mRetrievalService.ListItemsOfTypesAsync(metadataClient, metadataDescription, changedTypes, cancellationToken).ConfigureAwait(false);

		// The environment's undeployable and currently excluded components are passed along with
		// the diff and item listing.
		var input = new InteractiveExclusionInput(context.Stack.Name, context.Environment.Name, context.Environment.SfdcSandboxName, context.Environment.GitBranchName,
			diffResult, typeComponents, context.EnvironmentState.UndeployableComponents, context.EnvironmentState.InboundExcludedComponents);
		var webApp = mWebAppBuilder
			.WithAngularApp("ComponentExclusion")
			.WithRazorPage<GetNameModel>()
			.WithController<ExclusionController>()
			.WithBrowserStart()
			.Build<InteractiveExclusionInput, ComponentExclusionResult>();

		// The notice goes to standard error before RunAsync is awaited, because the browser is
		// started as part of running the web app.
		mPrinter.PrintLineToError("Please continue in your web browser now to select which components to include/exclude.", 0, SemanticColor.UserAction);
		var result = await webApp.RunAsync(input, cancellationToken).ConfigureAwait(false);

		return result.ExcludedComponents;
	}

	#endregion

}
