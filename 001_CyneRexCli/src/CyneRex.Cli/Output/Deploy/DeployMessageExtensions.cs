/*
 * Projects a deploy message into an anonymous object for JSON output, putting component identity
 * and outcome under Component and problem text and location under Problem. Unlike the
 * component-result shape, the success flag sits inside Component here. No sorting or filtering
 * happens, and every field is mapped across as read.
 */
using CyneRex.Metadata;
using CyneRex.Metadata.Client.Models;
using System;

namespace CyneRex.Cli.Output.Deploy;

internal static class DeployMessageExtensions
{
    internal static object ToObjectForOutput( this DeployMessage message )
    {
        return new
        {
            Component     = new
            {
                ComponentId     = message.ComponentId,
                Name            = message.ComponentName,
                ArchiveFilePath = message.ComponentArchiveFilePath,
                WasCreated      = message.ComponentWasCreated,
                WasChanged      = message.ComponentWasChanged,
                WasDeleted      = message.ComponentWasDeleted,
                IsSuccessful    = message.IsSuccessful,
                CreatedUtc      = message.ComponentCreatedUtc
            },
            Problem       = new
            {
                Description = message.ProblemDescription,
                Type        = message.ProblemType,
                Line        = message.ProblemLine,
                Column      = message.ProblemColumn,
                PseudoNested  = new
                {
                    ComponentType = message.PseudoNestedComponentType,
                    ComponentName = message.PseudoNestedComponentName
                }
            }
        };
    }
}
