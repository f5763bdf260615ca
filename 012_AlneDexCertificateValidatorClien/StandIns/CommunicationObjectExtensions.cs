// Stand-in for the extension that ClientCertificateValidator.Dispose calls on its WCF client, which no part ships.
namespace AlneDex.CertificateValidator.Client
{
    using System.ServiceModel;

    public static class CommunicationObjectExtensions
    {
        /// <summary>
        /// Whether the client may still be closed in the given state: a faulted client must be aborted,
        /// and one that is closing or closed has nothing left to close.
        /// </summary>
        public static bool IsInHealthyState(this ICommunicationObject client, CommunicationState state)
        {
            return state != CommunicationState.Faulted && state != CommunicationState.Closing && state != CommunicationState.Closed;
        }
    }
}
