/*
 * Sends requests to the licensing service over HTTP: a trial license request and four requests
 * that each return a signed token (license info, license verification, domain verification and
 * runner consumption verification). Every call goes through one retry policy built per instance.
 * Any transport failure except the caller's own cancellation becomes a LicensingException with
 * Technical_HttpError. The response then goes to HandleResponseAsync, which returns the body on
 * success or throws. Token bodies are parsed with Token2<T>.Parse and returned without signature
 * or age checks.
 */
using Newtonsoft.Json;
using System.Net;
using System.Net.Http.Headers;
using CyneRex.Licensing.Tokens;
using CyneRex.Utility.Polly;

namespace CyneRex.Licensing.Client;

internal class LicensingServiceClient(HttpClient httpClient, TransientErrorPolicyProvider policyProvider) : ILicensingServiceClient
{
	private readonly HttpClient mHttpClient = httpClient;
	/// <summary>
	/// One policy instance, built from the provider with arguments false and 3, is shared by all
	/// five request methods.
	/// </summary>
	private readonly Polly.IAsyncPolicy<HttpResponseMessage> mRetryPolicy = policyProvider.GetTransientErrorPolicyForHttpClient(false, 3);

	public async Task RequestTrialLicenseAsync(string productId, string emailAddress, CancellationToken cancellationToken = default)
	{
		HttpResponseMessage response;

		try
		{
			// Null arguments are sent as empty values and both are escaped; the relative path is
			// resolved against the HttpClient's BaseAddress, and the POST carries no body.
			response = await mRetryPolicy.ExecuteAsync(tkn => mHttpClient.PostAsync($"licenses/trial?productId={Uri.EscapeDataString(productId ?? string.Empty)}&emailAddress={Uri.EscapeDataString(emailAddress ?? string.Empty)}", null, tkn), cancellationToken)
				.ConfigureAwait(false);
		}
		catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
		{
			// Only cancellation of the caller's token is rethrown as is; other cancellations, such
			// as an HttpClient timeout, reach the general catch and surface as
			// Technical_HttpError.
			throw;
		}
		catch (Exception ex)
		{
			throw new LicensingException(LicensingError.Technical_HttpError, ex);
		}

		await HandleResponseAsync(response).ConfigureAwait(false);
	}

	public async Task<Token2<LicenseInfo>> GetLicenseInfoAsync(string licenseKey, CancellationToken cancellationToken = default)
	{
		HttpResponseMessage response;

		try
		{
			response = await mRetryPolicy.ExecuteAsync(tkn => mHttpClient.GetAsync($"licenses/{licenseKey}", tkn), cancellationToken)
				.ConfigureAwait(false);
		}
		catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw new LicensingException(LicensingError.Technical_HttpError, ex);
		}

		var responseText = await HandleResponseAsync(response).ConfigureAwait(false);

		return Token2<LicenseInfo>.Parse(responseText);
	}

	public async Task<Token2<LicenseVerificationInfo>> VerifyLicenseAsync(string licenseKey, string productId, CancellationToken cancellationToken = default)
	{
		HttpResponseMessage response;

		try
		{
			response = await mRetryPolicy.ExecuteAsync(tkn => mHttpClient.PostAsync($"licenses/{licenseKey}/products/{productId}/verify", null, tkn), cancellationToken)
				.ConfigureAwait(false);
		}
		catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw new LicensingException(LicensingError.Technical_HttpError, ex);
		}

		var responseText = await HandleResponseAsync(response).ConfigureAwait(false);

		return Token2<LicenseVerificationInfo>.Parse(responseText);
	}

	public async Task<Token2<DomainVerificationInfo>> VerifyDomainAsync(string licenseKey, string dimension, string value, CancellationToken cancellationToken = default)
	{
		HttpResponseMessage response;

		try
		{
			response = await mRetryPolicy.ExecuteAsync(tkn => mHttpClient.PostAsync($"licenses/{licenseKey}/domains/{dimension}/{value}/verify", null, tkn), cancellationToken)
				.ConfigureAwait(false);
		}
		catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw new LicensingException(LicensingError.Technical_HttpError, ex);
		}

		var responseText = await HandleResponseAsync(response).ConfigureAwait(false);

		return Token2<DomainVerificationInfo>.Parse(responseText);
	}

	public async Task<Token2<RunnerConsumptionVerificationInfo>> VerifyRunnerConsumptionAsync(string licenseKey, Guid jobId, TimeSpan requestedDuration, CancellationToken cancellationToken = default)
	{
		HttpResponseMessage response;

		try
		{
			var requestObject = new VerifyRunnerConsumptionRequest(requestedDuration);

			// The body is the request object serialized to JSON; the same content instance is
			// passed to every retry attempt and is disposed when the try block ends.
			using var content = new StringContent(JsonConvert.SerializeObject(requestObject));

			response = await mRetryPolicy.ExecuteAsync(tkn => mHttpClient.PostAsync($"licenses/{licenseKey}/runner/consumption/{jobId}/verify", content, tkn), cancellationToken)
				.ConfigureAwait(false);
		}
		catch (OperationCanceledException ex) when (ex.CancellationToken == cancellationToken)
		{
			throw;
		}
		catch (Exception ex)
		{
			throw new LicensingException(LicensingError.Technical_HttpError, ex);
		}

		var responseText = await HandleResponseAsync(response).ConfigureAwait(false);

		return Token2<RunnerConsumptionVerificationInfo>.Parse(responseText);
	}

	/// <summary>
	/// Reads the body before checking the status so it can go into the error. The checks run in
	/// order: success returns the body; a body that parses as LicensingErrorInfo throws with its
	/// description and the status; a 400 throws Technical_BadRequest with the raw body; anything
	/// else throws Technical_Other. Example: a 503 with body 'down' gives a message whose last two
	/// lines are 'HTTP 503 Service Unavailable' and 'down'.
	/// </summary>
	private static async Task<string> HandleResponseAsync(HttpResponseMessage response)
	{
		var responseText = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

		if (response.IsSuccessStatusCode)
		{
			return responseText;
		}

		if (TryParseJson<LicensingErrorInfo>(responseText, out var errorInfo))
		{
			throw new LicensingException(errorInfo, $"{errorInfo.Description} HTTP {response.StatusCode} {response.ReasonPhrase}");
		}

		if (response.StatusCode == HttpStatusCode.BadRequest)
		{
			throw new LicensingException(LicensingError.Technical_BadRequest, responseText);
		}

		throw new LicensingException(LicensingError.Technical_Other, $"Error response from licensing service:\nHTTP {(int)response.StatusCode} {response.ReasonPhrase}\n{responseText}");
	}

	/// <summary>
	/// MissingMemberHandling.Error makes any JSON property not on T fail the parse, so only bodies
	/// shaped like T count; a null result or any exception yields false.
	/// </summary>
	private static bool TryParseJson<T>(string jsonText, out T result)
	{
		var serializerSettings = new JsonSerializerSettings
		{
			MissingMemberHandling = MissingMemberHandling.Error
		};

		try
		{
			result = JsonConvert.DeserializeObject<T>(jsonText, serializerSettings)!;

			if (result != null)
			{
				return true;
			}
		}
		catch
		{
			result = default!;
		}

		return false;
	}
}
