/*
 * Hands out one fixed encryption key for every call, ignoring the stack and environment passed in.
 * Built with the parameterless constructor, or with null, it holds no key and every call throws
 * NotSupportedException.
 */
using CyneRex.Stacks.Data.Models;
using CyneRex.Processes.Stack.Services.SignIn;
using System.Threading;
using System.Threading.Tasks;
using System;
using Environment = CyneRex.Stacks.Data.Models.Environment;

namespace CyneRex.Processes.Stack.Services.SignIn;

public class StaticEncryptionKeyAccessor : IEncryptionKeyAccessor
{
    private readonly string? mStaticEncryptionKey;

    public StaticEncryptionKeyAccessor()
    {
        mStaticEncryptionKey = null;
    }

    public StaticEncryptionKeyAccessor(string? staticEncryptionKey)
    {
        mStaticEncryptionKey = staticEncryptionKey;
    }

    public Task<string> GetEncryptionKeyAsync(CyneRex.Stacks.Data.Models.Stack stack, Environment environment, CancellationToken cancellationToken = default)
    {
        if (mStaticEncryptionKey == null)
            throw new NotSupportedException("No encryption key has been provided.");

        return Task.FromResult(mStaticEncryptionKey);
    }
}
