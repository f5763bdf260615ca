// Stand-in for the product's own code: the request message CompanyRegistrationConfirmationDeactivateRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the company registration confirmations of the ids.</summary>
    [MessageContract]
    public class CompanyRegistrationConfirmationDeactivateRequestMessage : RequestMessageDataContract
    {
        public CompanyRegistrationConfirmationDeactivateRequestMessage()
        {
        }

        public CompanyRegistrationConfirmationDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord CompanyRegistrationConfirmationsToDeactivate { get; set; }
    }
}
