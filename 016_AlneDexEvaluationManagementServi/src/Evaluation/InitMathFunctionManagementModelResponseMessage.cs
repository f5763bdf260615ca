using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
using System.ServiceModel;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    /// <summary>
    /// Web service response message for init math function management model variables
    /// </summary>
    [MessageContract]
    public class InitMathFunctionManagementModelResponseMessage : InitMathFunctionManagementModelResponseMessageGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
		public InitMathFunctionManagementModelResponseMessage()
		{
		}
    }
}
