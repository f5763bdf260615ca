// Stand-in for the product's own code: the request message CompanyRegistrationConfirmationGetByIdRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one CompanyRegistrationConfirmation by its id.</summary>
    [MessageContract]
    public class CompanyRegistrationConfirmationGetByIdRequestMessage : RequestMessageDataContract
    {
        public CompanyRegistrationConfirmationGetByIdRequestMessage()
        {
        }

        public CompanyRegistrationConfirmationGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
