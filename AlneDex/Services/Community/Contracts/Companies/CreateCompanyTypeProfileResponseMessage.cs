// Stand-in for the product's own code: the response message CreateCompanyTypeProfileResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the profile was created (else the error's code and text), and the profile created.</summary>
    [MessageContract]
    public class CreateCompanyTypeProfileResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public string ErrorMessageCode { get; set; }

        [MessageBodyMember]
        public string ErrorMessage { get; set; }

        [MessageBodyMember]
        public CompanyTypeProfileDataContract CompanyTypeProfileUpdated { get; set; }
    }
}
