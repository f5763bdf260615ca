// Stand-in for the product's own code: the request message CompanyTypeProfileActivateRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the company type profiles of the ids.</summary>
    [MessageContract]
    public class CompanyTypeProfileActivateRequestMessage : RequestMessageDataContract
    {
        public CompanyTypeProfileActivateRequestMessage()
        {
        }

        public CompanyTypeProfileActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord CompanyTypeProfilesToActivate { get; set; }
    }
}
