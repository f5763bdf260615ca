// Stand-in for the product's own code: the request of the operation that searches weighting models.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class WeightingModelSearchRequestMessage : RequestMessageDataContract
    {
        protected WeightingModelSearchRequestMessage()
        {
        }

        public WeightingModelSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public WeightingModelSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
