// Stand-in for the product's own code: the request message CompanyRegistryConfigDeactivateRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the company registry configurations of the ids.</summary>
    [MessageContract]
    public class CompanyRegistryConfigDeactivateRequestMessage : RequestMessageDataContract
    {
        public CompanyRegistryConfigDeactivateRequestMessage()
        {
        }

        public CompanyRegistryConfigDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord CompanyRegistryConfigsToDeactivate { get; set; }
    }
}
