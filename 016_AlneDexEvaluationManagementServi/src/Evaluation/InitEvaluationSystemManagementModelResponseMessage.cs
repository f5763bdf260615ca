using System.Web;
using System.ServiceModel;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    /// <summary>
    /// Web service response message for init evaluation system management model variables
    /// </summary>
    [MessageContract]
    public class InitEvaluationSystemManagementModelResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementModelResponseMessageGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
		public InitEvaluationSystemManagementModelResponseMessage()
		{
		}
    }
}
