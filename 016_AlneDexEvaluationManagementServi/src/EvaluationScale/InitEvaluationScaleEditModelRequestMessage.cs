using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated;

namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale
{
    /// <summary>
    /// Stores the information needed to build a request
    /// to call InitEvaluationScaleEditModel.
    /// </summary>
    [MessageContract]
    public class InitEvaluationScaleEditModelRequestMessage : InitEvaluationScaleEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InitEvaluationScaleEditModelRequestMessage" /> class.
        /// </summary>
        protected InitEvaluationScaleEditModelRequestMessage() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitEvaluationScaleEditModelRequestMessage" /> class.
        /// </summary>
        public InitEvaluationScaleEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InitEvaluationScaleEditModelRequestMessage" /> class.
        /// </summary>
        public InitEvaluationScaleEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
