// Stand-in for the product's own code: the request message CreateCompanyTypeProfileRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates a company type profile.</summary>
    [MessageContract]
    public class CreateCompanyTypeProfileRequestMessage : RequestMessageDataContract
    {
        public CreateCompanyTypeProfileRequestMessage()
        {
        }

        public CreateCompanyTypeProfileRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyTypeProfileDataContract CompanyTypeProfile { get; set; }
    }
}
