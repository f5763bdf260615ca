// Stand-in for the product's own code: the request message TermsOfUseExistsRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks whether other terms of use of the same target hold a unique identifier.</summary>
    [MessageContract]
    public class TermsOfUseExistsRequestMessage : RequestMessageDataContract
    {
        public TermsOfUseExistsRequestMessage()
        {
        }

        public TermsOfUseExistsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public TermsOfUseExistsQueryParametersDataContract QueryParameters { get; set; }
    }
}
