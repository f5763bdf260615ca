// Stand-in for the product's own code: the request message CompanyTypeProfileDeactivateRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the company type profiles of the ids.</summary>
    [MessageContract]
    public class CompanyTypeProfileDeactivateRequestMessage : RequestMessageDataContract
    {
        public CompanyTypeProfileDeactivateRequestMessage()
        {
        }

        public CompanyTypeProfileDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord CompanyTypeProfilesToDeactivate { get; set; }
    }
}
