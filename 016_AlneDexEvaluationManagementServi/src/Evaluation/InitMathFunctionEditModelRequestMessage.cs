using System.ServiceModel;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    /// <summary>
    /// Web service request message for init math function edit model variables
    /// </summary>
    [MessageContract]
    public class InitMathFunctionEditModelRequestMessage : InitMathFunctionEditModelRequestMessageGenerated
    {
        /// <summary>
        /// Web service request message for init math function edit model variables
        /// </summary>
        protected InitMathFunctionEditModelRequestMessage()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqCaller"></param>
		public InitMathFunctionEditModelRequestMessage(IRequestCaller reqCaller)
			: base(reqCaller)
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="reqInfo"></param>
		public InitMathFunctionEditModelRequestMessage(RequestMessageInfo reqInfo)
			: base(reqInfo)
		{
		}
    }
}
