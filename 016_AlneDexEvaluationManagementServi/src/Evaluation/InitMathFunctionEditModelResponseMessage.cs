using System.Web;
using System.ServiceModel;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    /// <summary>
    /// Web service response message for init math function edit model variables
    /// </summary>
    [MessageContract]
    public class InitMathFunctionEditModelResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitMathFunctionEditModelResponseMessageGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
		public InitMathFunctionEditModelResponseMessage()
		{
		}
    }
}
