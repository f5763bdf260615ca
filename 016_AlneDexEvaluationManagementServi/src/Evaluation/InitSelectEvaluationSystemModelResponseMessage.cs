using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;
using System.ServiceModel;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    /// <summary>
    /// Web service response message for init select evaluation system model variables
    /// </summary>
    [MessageContract]
    public class InitSelectEvaluationSystemModelResponseMessage : InitSelectEvaluationSystemModelResponseMessageGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
		public InitSelectEvaluationSystemModelResponseMessage()
		{
		}
    }
}
