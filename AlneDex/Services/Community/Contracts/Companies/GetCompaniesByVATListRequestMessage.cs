// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Community.Contracts.Companies.GetCompaniesByVATListRequestMessage.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The companies of the VAT numbers given.</summary>
    [MessageContract]
    public class GetCompaniesByVATListRequestMessage : RequestMessageDataContract
    {
        public GetCompaniesByVATListRequestMessage()
        {
        }

        public GetCompaniesByVATListRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public StringListDataRecord VATList { get; set; }
    }
}
