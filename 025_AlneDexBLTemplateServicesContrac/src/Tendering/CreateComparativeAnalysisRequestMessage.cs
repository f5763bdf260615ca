/*
 * Request message contract for creating a comparative analysis. CurrentStep, ComparativeAnalysis,
 * ItemsByOwner and two bool flags come from the base class, and each constructor only forwards its
 * argument.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using CD = Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContract()]
    public class CreateComparativeAnalysisRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateComparativeAnalysisRequestMessageGenerated
    {
        protected CreateComparativeAnalysisRequestMessage()
            : base()
        {
        }

        public CreateComparativeAnalysisRequestMessage(CD.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CreateComparativeAnalysisRequestMessage(CD.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
