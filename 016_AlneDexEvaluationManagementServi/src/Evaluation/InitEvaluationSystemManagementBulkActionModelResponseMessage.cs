using System.ServiceModel;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    /// <summary>
    /// Web service response message for init evaluation system management bulk action model variables
    /// </summary>
    [MessageContract]
    public class InitEvaluationSystemManagementBulkActionModelResponseMessage : AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated.InitEvaluationSystemManagementBulkActionModelResponseMessageGenerated
    {
        /// <summary>
        /// Web service response message for init evaluation system management bulk action model variables
        /// </summary>
		public InitEvaluationSystemManagementBulkActionModelResponseMessage()
		{
		}

    }
}
