// Stand-in for the product's own code: the response message of the Community users service's InitUserRegisterConfirmationModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitUserRegisterConfirmationModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string DisplayName { get; set; }

        [MessageBodyMember]
        public string EmailAddress { get; set; }

        [MessageBodyMember]
        public string CompanyCode { get; set; }

        [MessageBodyMember]
        public string CompanyName { get; set; }

        [MessageBodyMember]
        public bool? BlockText { get; set; }

        [MessageBodyMember]
        public bool? CertificateError { get; set; }

        [MessageBodyMember]
        public bool? AssociateDigitalCertificate { get; set; }
    }
}
