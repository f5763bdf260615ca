// Stand-in for the product's own code: the request message GetCompanyInfoForAutocompleteRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The companies a registration's company auto-complete offers for the text typed (its window of rows).</summary>
    [MessageContract]
    public class GetCompanyInfoForAutocompleteRequestMessage : RequestMessageDataContract
    {
        public GetCompanyInfoForAutocompleteRequestMessage()
        {
        }

        public GetCompanyInfoForAutocompleteRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetCompanyInfoForAutocompleteQueryParametersDataContract QueryParameters { get; set; }
    }
}
