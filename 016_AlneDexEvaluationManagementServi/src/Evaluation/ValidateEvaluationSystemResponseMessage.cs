using System.Linq;
using System.ServiceModel;

using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;

namespace AlneDex.EvaluationManagement.Services.Contracts.Evaluation
{
    /// <summary>
    /// Stores the information needed to build and return a response
    /// from the ValidateEvaluationSystem.
    /// </summary>
    [MessageContract]
    public class ValidateEvaluationSystemResponseMessage : ValidateEvaluationSystemResponseMessageGenerated
    {
        
    }
}
