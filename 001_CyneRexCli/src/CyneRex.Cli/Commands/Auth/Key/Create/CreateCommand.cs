/*
 * Implements auth:key:create, which asks the cryptography service for a new encryption key and
 * prints it. Unlike the save commands, it implements ICommand directly, takes the printer and host
 * options by injection, and registers no arguments or services in its Info. The output depends on
 * the JSON flag. The human-readable lines go to the error stream, and only the key itself, raw or
 * wrapped as a JSON object, goes to standard output. A caller capturing standard output therefore
 * gets just the key.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using CyneRex.Cli.Shell;
using CyneRex.Core.Cryptography;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Cli.Commands.Auth.Key.Create
{
    internal class CreateCommand
        : ICommand
    {
        public static readonly CommandInfo Info = new CommandInfo(
            "auth:key:create",
            "Generate encryption key to use for encrypting and decrypting saved credentials",
            argumentSpecification =>
            {
            },
            (services, configuration) =>
            {
            }
        );

        private readonly ConsolePrinter mPrinter;
        private readonly HostOptions mHostOptions;
        private readonly ICryptographyService mCryptographyService;

        public CreateCommand(
            ConsolePrinter printer,
            Microsoft.Extensions.Options.IOptions<HostOptions> hostOptions,
            ICryptographyService cryptographyService
        )
        {
            mPrinter = printer;
            mHostOptions = hostOptions.Value;
            mCryptographyService = cryptographyService;
        }

        public string Name
        {
            get { return CreateCommand.Info.Name; }
        }

        public Task ExecuteAsync(CancellationToken cancellationToken)
        {
            var key = mCryptographyService.GenerateKey();
            if (mHostOptions.OutputJson)
            {
                mPrinter.PrintLineToError("Generated encryption key:", semantic: SemanticColor.Success);
                mPrinter.PrintLineToError(key, semantic: SemanticColor.Success);
                // Serializes an anonymous object, which produces a single property named key, for
                // example {"key":"..."}.
                mPrinter.PrintLineToOutput(JsonConvert.SerializeObject(new { key }));
            }
            else
            {
                mPrinter.PrintLineToError("Generated encryption key:", semantic: SemanticColor.Success);
                mPrinter.PrintLineToOutput(key, semantic: SemanticColor.Success);
            }
            return Task.CompletedTask;
        }

        public Task<CommandLicensingValues> GetLicensingValuesAsync(CancellationToken cancellationToken)
        {
            // Reports no licensing value and an empty list of required features for this command.
            return Task.FromResult(new CommandLicensingValues(null, Enumerable.Empty<string>()));
        }
    }
}
