namespace AlneDex.Tests.CommonBusinessMvc
{
    using System;
    using System.ServiceModel;
    using AlneDex.CommonBusiness.Services.Contracts.Resources;
    using Fenlalio.CommonLibrary.SOA;

    // The CommonBusiness services the screens call, hosted for the tests at the addresses of the
    // web application's Web.config (stubs/ServiceHost and part 007 are not there yet): they
    // answer the screens' init requests with empty responses, as the services' stand-in would.
    public static class CommonBusinessServiceDoubles
    {
        private const string BaseAddress = "http://127.0.0.1:8090/CommonBusiness/";

        public static ServiceHost Open<TContract>(Type implementation, string name)
        {
            var host = new ServiceHost(implementation);
            host.AddServiceEndpoint(typeof(TContract), new BasicHttpBinding(), new Uri(BaseAddress + name + ".svc"));
            host.Open();
            return host;
        }

        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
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
    }
}
