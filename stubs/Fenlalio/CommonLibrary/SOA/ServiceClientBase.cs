// Stand-in for the maker's framework: the base of every generated WCF service client.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    /// <summary>
    /// A WCF client of the service contract T. The endpoint comes from the configuration
    /// (system.serviceModel/client, by contract or by name), an address, or a binding and address.
    /// Its operations' serializers know the operations' known types (<see cref="OperationKnownTypesSerializerBehavior"/>).
    /// The generated operations call through <see cref="Channel"/>, which wraps each call with
    /// BeforeRequest, OnError and AfterRequest.
    /// </summary>
    public abstract class ServiceClientBase<T> : ClientBase<T>, IDisposable where T : class
    {
        private ServiceClientChannel<T> channel;

        protected ServiceClientBase()
        {
            OperationKnownTypesSerializerBehavior.ApplyTo(this.Endpoint.Contract);
        }

        protected ServiceClientBase(string endpointConfigurationName) : base(endpointConfigurationName)
        {
            OperationKnownTypesSerializerBehavior.ApplyTo(this.Endpoint.Contract);
        }

        protected ServiceClientBase(EndpointAddress address) : base(ServiceClientBase<T>.ConfigurationNameOf(), address)
        {
            OperationKnownTypesSerializerBehavior.ApplyTo(this.Endpoint.Contract);
        }

        protected ServiceClientBase(string endpointConfigurationName, EndpointAddress address) : base(endpointConfigurationName, address)
        {
            OperationKnownTypesSerializerBehavior.ApplyTo(this.Endpoint.Contract);
        }

        protected ServiceClientBase(EndpointAddress address, Binding binding) : base(binding, address)
        {
            OperationKnownTypesSerializerBehavior.ApplyTo(this.Endpoint.Contract);
        }

        /// <summary>The service channel with the request hooks of this client.</summary>
        protected new ServiceClientChannel<T> Channel
        {
            get
            {
                if (this.channel == null)
                    this.channel = new ServiceClientChannel<T>(this, base.Channel);
                return this.channel;
            }
        }

        /// <summary>Pings the service: answers when it is up.</summary>
        public void Ping()
        {
            this.Ping(new PingRequestMessage());
        }

        /// <summary>Pings the service, which waits beSleep ms (and the database dbSleep ms when goToDB).</summary>
        public void Ping(int? beSleep, int? dbSleep, bool? goToDB)
        {
            this.Ping(new PingRequestMessage { BESleep = beSleep, DBSleep = dbSleep, GoToDB = goToDB });
        }

        /// <summary>The Ping operation of every service (<see cref="IService"/>), through the channel.</summary>
        public void Ping(PingRequestMessage request)
        {
            ((IService)base.Channel).Ping(request);
        }

        /// <summary>The IntegrationTest operation of every service (<see cref="IService"/>): its check of the services it depends on.</summary>
        public IntegrationTestResultDataContractCollection IntegrationTest()
        {
            return ((IService)base.Channel).IntegrationTest();
        }

        /// <summary>Closes the client; a faulted or failing channel is aborted instead.</summary>
        public void Dispose()
        {
            try
            {
                if (this.State == CommunicationState.Faulted)
                    this.Abort();
                else if (this.State != CommunicationState.Closed)
                    this.Close();
            }
            catch (CommunicationException)
            {
                this.Abort();
            }
            catch (TimeoutException)
            {
                this.Abort();
            }
        }

        // An address without a configuration name takes the configured endpoint of the contract ("*").
        private static string ConfigurationNameOf()
        {
            return "*";
        }
    }
}
