// Stand-in for the product's own code: the request message PublicityAmendmentSearchRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The publicity amendments search.</summary>
    [MessageContract]
    public class PublicityAmendmentSearchRequestMessage : RequestMessageDataContract
    {
        public PublicityAmendmentSearchRequestMessage()
        {
        }

        public PublicityAmendmentSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PublicityAmendmentSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
