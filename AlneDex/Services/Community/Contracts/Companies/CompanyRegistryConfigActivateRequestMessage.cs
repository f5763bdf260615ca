// Stand-in for the product's own code: the request message CompanyRegistryConfigActivateRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the company registry configurations of the ids.</summary>
    [MessageContract]
    public class CompanyRegistryConfigActivateRequestMessage : RequestMessageDataContract
    {
        public CompanyRegistryConfigActivateRequestMessage()
        {
        }

        public CompanyRegistryConfigActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord CompanyRegistryConfigsToActivate { get; set; }
    }
}
