// Stand-in for the product's own code: the response message CompanyRegistrationConfirmationGetByIdResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CompanyRegistrationConfirmation read.</summary>
    [MessageContract]
    public class CompanyRegistrationConfirmationGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyRegistrationConfirmationDataContract QueryResult { get; set; }
    }
}
