using System.ServiceModel;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    /// <summary>
    /// Web service request message for init evaluation system management model variables
    /// </summary>
    [MessageContract]
    public class InitEvaluationSystemManagementModelRequestMessage : InitEvaluationSystemManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// Web service request message for init evaluation system management model variables
        /// </summary>
        protected InitEvaluationSystemManagementModelRequestMessage()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqCaller"></param>
		public InitEvaluationSystemManagementModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqInfo"></param>
		public InitEvaluationSystemManagementModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
    }
}
