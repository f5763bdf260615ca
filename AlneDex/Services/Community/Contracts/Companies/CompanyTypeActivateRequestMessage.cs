// Stand-in for the product's own code: the request message CompanyTypeActivateRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the company types of the ids.</summary>
    [MessageContract]
    public class CompanyTypeActivateRequestMessage : RequestMessageDataContract
    {
        public CompanyTypeActivateRequestMessage()
        {
        }

        public CompanyTypeActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord CompanyTypesToActivate { get; set; }
    }
}
