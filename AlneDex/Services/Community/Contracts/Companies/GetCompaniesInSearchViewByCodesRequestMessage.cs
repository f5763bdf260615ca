// Stand-in for the product's own code: the request message GetCompaniesInSearchViewByCodesRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompaniesInSearchViewByCodesRequestMessage : RequestMessageDataContract
    {
        public GetCompaniesInSearchViewByCodesRequestMessage()
        {
        }

        /// <summary>A lookup with the caller's context.</summary>
        public GetCompaniesInSearchViewByCodesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The codes of the companies to read.</summary>
        [MessageBodyMember]
        public StringListDataRecord CodesList { get; set; }
    }
}
