namespace AlneDex.Tests.CommonBusinessMvc
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using AlneDex.CommonBusiness.Services.Contracts.Referencedata;
    using AlneDex.CommonBusiness.Services.Contracts.Resources;
    using Fenlalio.CommonLibrary.SOA;
    using NUnit.Framework;

    // The CommonBusiness services the screens call, hosted for these tests at the addresses of the
    // web application's Web.config (stubs/ServiceHost and part 007 are not there yet): they
    // answer the screens' init requests with empty responses, as the services' stand-in would.
    [SetUpFixture]
    public class CommonBusinessServiceDoubles
    {
        private const string BaseAddress = "http://127.0.0.1:8090/CommonBusiness/";
        private readonly List<ServiceHost> hosts = new List<ServiceHost>();

        [OneTimeSetUp]
        public void Open()
        {
            Open<IResourcesService>(typeof(ResourcesService), "ResourcesService");
            Open<IReferencedataService>(typeof(ReferencedataService), "ReferencedataService");
        }

        [OneTimeTearDown]
        public void Close()
        {
            foreach (ServiceHost host in hosts)
                host.Close();
        }

        private void Open<TContract>(Type implementation, string name)
        {
            var host = new ServiceHost(implementation);
            host.AddServiceEndpoint(typeof(TContract), new BasicHttpBinding(), new Uri(BaseAddress + name + ".svc"));
            host.Open();
            hosts.Add(host);
        }

        public class ResourcesService : IResourcesService
        {
            public void Ping(PingRequestMessage request)
            {
            }

            public InitResourceSearchViewModelResponseMessage InitResourceSearchViewModel(InitResourceSearchViewModelRequestMessage request)
            {
                return new InitResourceSearchViewModelResponseMessage();
            }
        }

        public class ReferencedataService : IReferencedataService
        {
            public void Ping(PingRequestMessage request)
            {
            }

            public InitLocationTreeViewModelResponseMessage InitLocationTreeViewModel(InitLocationTreeViewModelRequestMessage request)
            {
                return new InitLocationTreeViewModelResponseMessage();
            }

            public InitIndustrialClassificationTreeViewModelResponseMessage InitIndustrialClassificationTreeViewModel(InitIndustrialClassificationTreeViewModelRequestMessage request)
            {
                return new InitIndustrialClassificationTreeViewModelResponseMessage();
            }
        }
    }
}
