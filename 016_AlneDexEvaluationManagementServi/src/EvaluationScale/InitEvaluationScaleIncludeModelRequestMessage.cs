using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated;

namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale
{
    /// <summary>
    /// Stores the information needed to build a request
    /// to call InitEvaluationScaleIncludeModel.
    /// </summary>
    [MessageContract]
    public class InitEvaluationScaleIncludeModelRequestMessage : InitEvaluationScaleIncludeModelRequestMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitEvaluationScaleIncludeModelRequestMessage" /> class.
        /// </summary>
        protected InitEvaluationScaleIncludeModelRequestMessage() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitEvaluationScaleIncludeModelRequestMessage" /> class.
        /// </summary>
        public InitEvaluationScaleIncludeModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitEvaluationScaleIncludeModelRequestMessage" /> class.
        /// </summary>
        public InitEvaluationScaleIncludeModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
