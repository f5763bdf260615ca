/*
 * Exposes the categories service proxy as a concrete class: each constructor hands its endpoint
 * configuration name, address or binding unchanged to the base client, which sends every call
 * through its channel's BeforeRequest, OnError and AfterRequest hooks.
 */
using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.CommonBusiness.Services.Contracts.Categories
{
    /// <summary>
    /// Adds no members of its own, so any change in call behaviour belongs in the base client.
    /// </summary>
    public class CategoriesServiceClient : AlneDex.CommonBusiness.Services.Contracts.Categories.CategoriesServiceClientGenerated
    {
        public CategoriesServiceClient()
            : base()
        {
        }

        public CategoriesServiceClient(string endpointConfigurationName)
            : base(endpointConfigurationName)
        {
        }

        public CategoriesServiceClient(System.ServiceModel.EndpointAddress address)
            : base(address)
        {
        }

        public CategoriesServiceClient(string endpointName, System.ServiceModel.EndpointAddress address)
            : base(endpointName, address)
        {
        }

        public CategoriesServiceClient(System.ServiceModel.EndpointAddress address, System.ServiceModel.Channels.Binding binding)
            : base(address, binding)
        {
        }
    }
}
