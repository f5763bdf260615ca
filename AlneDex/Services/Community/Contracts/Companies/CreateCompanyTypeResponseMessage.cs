// Stand-in for the product's own code: the response message CreateCompanyTypeResponseMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the company type was created (else the error's code and text), and the type as stored.</summary>
    [MessageContract]
    public class CreateCompanyTypeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public string ErrorMessageCode { get; set; }

        [MessageBodyMember]
        public string ErrorMessage { get; set; }

        [MessageBodyMember]
        public CompanyTypeDataContract CompanyTypeUpdated { get; set; }
    }
}
