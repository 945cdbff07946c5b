/*
 * Writes the current stack and each of its environment states as indented JSON files into a
 * diagnostic temp storage directory. The stack is read through the current stack accessor and
 * saved as StackState.json. Then, for each environment, its state is read or created and saved
 * under EnvironmentStates, named after the environment. With no current stack nothing is written,
 * and with no environments only the stack file is written.
 */
using Newtonsoft.Json;
using CyneRex.Core.Diagnostics;
using CyneRex.ProgressEx;
using CyneRex.Stacks.Data.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace CyneRex.Processes.Stack
{
    internal class StackStateDiagnosticContentProvider : IDiagnosticContentProvider
    {
        private readonly Services.ICurrentStackAccessor mCurrentStackAccessor;

        public StackStateDiagnosticContentProvider(Services.ICurrentStackAccessor currentStackAccessor)
        {
            mCurrentStackAccessor = currentStackAccessor;
        }

        public async Task AddDiagnosticContentAsync(Core.TempStorage.ITempStorage storage,
            ProgressScope progressScope, CancellationToken cancellationToken)
        {
            progressScope.UpdateProgress("stack state", 0, 0);

            var stack = await mCurrentStackAccessor.ReadCurrentStackAsync(false, cancellationToken)
                .ConfigureAwait(false);

            if (stack is null)
            {
                return;
            }

            string stackStateJson = JsonConvert.SerializeObject(stack, Formatting.Indented);

            string stackStateFilePath = Path.Combine(storage.DirectoryPath, "StackState.json");
            await File.WriteAllTextAsync(stackStateFilePath, stackStateJson, cancellationToken)
                .ConfigureAwait(false);

            if (!stack.Environments.Any())
            {
                return;
            }

            string environmentStatesDirectoryPath = Path.Combine(storage.DirectoryPath, "EnvironmentStates");
            // CreateDirectory does nothing if the folder already exists, so a second run into the
            // same storage does not fail here.
            Directory.CreateDirectory(environmentStatesDirectoryPath);

            foreach (var environment in stack.Environments)
            {
                // Because states are read or created, every environment in the stack gets a file,
                // even one without saved state.
                var state = await mCurrentStackAccessor.ReadOrCreateEnvironmentStateAsync(environment.Id, cancellationToken)
                    .ConfigureAwait(false);

                string environmentStateJson = JsonConvert.SerializeObject(state, Formatting.Indented);
                // The file name is the environment name as it stands. WriteAllTextAsync overwrites
                // existing files, so two environments with the same name end up in one file,
                // holding the later state.
                string environmentStateFileName = environment.Name + ".json";
                string environmentStateFilePath = Path.Combine(environmentStatesDirectoryPath, environmentStateFileName);

                await File.WriteAllTextAsync(
                        environmentStateFilePath,
                        environmentStateJson,
                        cancellationToken)
                    .ConfigureAwait(false);
            }
        }
    }
}
