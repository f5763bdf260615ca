// Stand-in for the product's own code: the response message of the Community users service's InitCertificateAssociateModel: the certificate, the user, the users to choose from and the certificate's details, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCertificateAssociateModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Certificatekb.BusinessCertificateDataContract BusinessCertificate { get; set; }

        [MessageBodyMember]
        public UserAccessDataContract User { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<UserAccessDataContract> UsersList { get; set; }

        [MessageBodyMember]
        public string Subject { get; set; }

        [MessageBodyMember]
        public string Issuer { get; set; }

        [MessageBodyMember]
        public string SerialNumber { get; set; }

        [MessageBodyMember]
        public DateTime? ValidFrom { get; set; }

        [MessageBodyMember]
        public DateTime? ValidTo { get; set; }

        [MessageBodyMember]
        public string KeyUsage { get; set; }
    }
}
