/*
 * Request message contract that carries one ComparativeAnalysisId, taken from its base class, for
 * the asynchronous comparative analysis operation. Its constructors forward to the base without
 * adding state.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using CD = Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContract()]
    public class CreateComparativeAnalysisAsynchronouslyRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateComparativeAnalysisAsynchronouslyRequestMessageGenerated
    {
        protected CreateComparativeAnalysisAsynchronouslyRequestMessage()
            : base()
        {
        }

        /// <summary>
        /// Use this overload or the request-info one, because the parameterless constructor is
        /// protected.
        /// </summary>
        public CreateComparativeAnalysisAsynchronouslyRequestMessage(CD.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public CreateComparativeAnalysisAsynchronouslyRequestMessage(CD.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
