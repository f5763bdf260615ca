// Stand-in for the product's own code: the request message GetRequestInterestedSuppliersRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetRequestInterestedSuppliersRequestMessage : RequestMessageDataContract
    {
        public GetRequestInterestedSuppliersRequestMessage()
        {
        }

        /// <summary>A search of the interested suppliers with the caller's context.</summary>
        public GetRequestInterestedSuppliersRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetRequestInterestedSuppliersQueryParametersDataContract QueryParameters { get; set; }
    }
}
