namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// This message class represents the 'CalculateReplyEvaluationRequestMessage' message in the Business layer.
    /// </summary>
    [MessageContract]
    public class CalculateReplyEvaluationRequestMessage: AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CalculateReplyEvaluationRequestMessageGenerated
    {
        /// <summary>
        /// Ctor.
        /// </summary>
        protected CalculateReplyEvaluationRequestMessage() : base()
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public CalculateReplyEvaluationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Ctor.
        /// </summary>
        public CalculateReplyEvaluationRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
