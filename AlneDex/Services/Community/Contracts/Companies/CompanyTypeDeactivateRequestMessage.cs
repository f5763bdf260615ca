// Stand-in for the product's own code: the request message CompanyTypeDeactivateRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the company types of the ids.</summary>
    [MessageContract]
    public class CompanyTypeDeactivateRequestMessage : RequestMessageDataContract
    {
        public CompanyTypeDeactivateRequestMessage()
        {
        }

        public CompanyTypeDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord CompanyTypesToDeactivate { get; set; }
    }
}
