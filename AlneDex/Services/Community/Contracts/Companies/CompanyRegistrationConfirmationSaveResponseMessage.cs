// Stand-in for the product's own code: the response message CompanyRegistrationConfirmationSaveResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the registration confirmation was saved, and the confirmation as stored.</summary>
    [MessageContract]
    public class CompanyRegistrationConfirmationSaveResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public CompanyRegistrationConfirmationUpdateDataContract SavedCompRegConf { get; set; }
    }
}
