/*
 * Carries the id and host URL of a just-started deployment operation to handlers notified before
 * polling begins.
 */
using System;

namespace CyneRex.Metadata.Services.Deployment
{
    public class DeploymentOperationCreatedMessage
    {
        public DeploymentOperationCreatedMessage(string operationId, Uri hostUrl)
        {
            OperationId = operationId;
            HostUrl = hostUrl;
        }

        public string OperationId { get; }
        public Uri HostUrl { get; }
    }
}
