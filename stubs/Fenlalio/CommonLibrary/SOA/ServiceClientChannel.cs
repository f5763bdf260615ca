// Stand-in for the maker's framework: the channel of a service client with its request hooks.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Diagnostics;
    using System.ServiceModel;

    /// <summary>
    /// The channel that the generated client operations call: the service proxy, and the hooks
    /// run around each call (trace of the operation, its time and its failure).
    /// </summary>
    public class ServiceClientChannel<T> where T : class
    {
        private readonly ICommunicationObject client;
        private readonly Stopwatch watch = new Stopwatch();

        public ServiceClientChannel(ICommunicationObject client, T service)
        {
            this.client = client;
            this.Service = service;
        }

        /// <summary>The WCF proxy of the service.</summary>
        public T Service { get; private set; }

        /// <summary>Runs before the operation: traces it and starts its timer.</summary>
        public void BeforeRequest(string operationName, object request)
        {
            RequestMessageDataContract message = request as RequestMessageDataContract;
            Trace.WriteLine(string.Format("{0} request: user {1}, company {2}", operationName,
                message != null && message.Info != null ? message.Info.UserCode : null,
                message != null && message.Info != null ? message.Info.CompanyCode : null), "SOA");
            this.watch.Restart();
        }

        /// <summary>Runs when the operation failed: traces the error; a faulted channel is aborted.</summary>
        public void OnError(string operationName, object request, Exception exception)
        {
            Trace.WriteLine(string.Format("{0} failed: {1}", operationName, exception), "SOA");
            if (this.client.State == CommunicationState.Faulted)
                this.client.Abort();
        }

        /// <summary>Runs after the operation, whether it succeeded or failed: traces its time.</summary>
        public void AfterRequest(string operationName, object request)
        {
            this.watch.Stop();
            Trace.WriteLine(string.Format("{0} took {1} ms", operationName, this.watch.ElapsedMilliseconds), "SOA");
        }
    }
}
