// Stand-in for the product's own code: the request message CompanyRegistrationConfirmationActivateRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the company registration confirmations of the ids.</summary>
    [MessageContract]
    public class CompanyRegistrationConfirmationActivateRequestMessage : RequestMessageDataContract
    {
        public CompanyRegistrationConfirmationActivateRequestMessage()
        {
        }

        public CompanyRegistrationConfirmationActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord CompanyRegistrationConfirmationsToActivate { get; set; }
    }
}
