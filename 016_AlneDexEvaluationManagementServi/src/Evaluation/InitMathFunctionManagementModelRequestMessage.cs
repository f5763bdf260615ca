using System.ServiceModel;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    /// <summary>
    /// Web service request message for init math function management model variables
    /// </summary>
    [MessageContract]
    public class InitMathFunctionManagementModelRequestMessage : InitMathFunctionManagementModelRequestMessageGenerated
    {
        /// <summary>
        /// Web service request message for init math function management model variables
        /// </summary>
        protected InitMathFunctionManagementModelRequestMessage()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqCaller"></param>
		public InitMathFunctionManagementModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqInfo"></param>
		public InitMathFunctionManagementModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
    }
}
