// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.Tendering.GetComparativeAnalysisByBudgetUniqueIdentifierRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the comparative analyses of a budget operation.</summary>
    [MessageContract]
    public class GetComparativeAnalysisByBudgetUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public GetComparativeAnalysisByBudgetUniqueIdentifierRequestMessage()
        {
        }

        public GetComparativeAnalysisByBudgetUniqueIdentifierRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetComparativeAnalysisByBudgetUniqueIdentifierQueryParametersDataContract QueryParameters { get; set; }
    }
}
