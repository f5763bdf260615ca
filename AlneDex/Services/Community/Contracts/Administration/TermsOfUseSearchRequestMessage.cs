// Stand-in for the product's own code: the request message TermsOfUseSearchRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Searches the terms of use on the parameters given.</summary>
    [MessageContract]
    public class TermsOfUseSearchRequestMessage : RequestMessageDataContract
    {
        public TermsOfUseSearchRequestMessage()
        {
        }

        public TermsOfUseSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public TermsOfUseSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
