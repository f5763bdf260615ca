using System.ServiceModel;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    /// <summary>
    /// Web service request message for init select evaluation system model variables
    /// </summary>
    [MessageContract]
    public class InitSelectEvaluationSystemModelRequestMessage : InitSelectEvaluationSystemModelRequestMessageGenerated
    {
        /// <summary>
        /// Web service request message for init select evaluation system model variables
        /// </summary>
        protected InitSelectEvaluationSystemModelRequestMessage()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqCaller"></param>
		public InitSelectEvaluationSystemModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqInfo"></param>
		public InitSelectEvaluationSystemModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
    }
}
