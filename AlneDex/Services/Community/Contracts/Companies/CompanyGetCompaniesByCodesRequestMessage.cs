// Stand-in for the product's own code: the request message CompanyGetCompaniesByCodesRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CompanyGetCompaniesByCodesRequestMessage : RequestMessageDataContract
    {
        public CompanyGetCompaniesByCodesRequestMessage()
        {
        }

        /// <summary>The companies of the given codes, asked with the caller's context.</summary>
        public CompanyGetCompaniesByCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public StringListDataRecord CompanyCodes { get; set; }
    }
}
