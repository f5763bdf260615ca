// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationSheetIndexedSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the evaluation sheet indexed search operation.</summary>
    [MessageContract]
    public class EvaluationSheetIndexedSearchRequestMessage : RequestMessageDataContract
    {
        public EvaluationSheetIndexedSearchRequestMessage()
        {
        }

        public EvaluationSheetIndexedSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EvaluationSheetIndexedSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
