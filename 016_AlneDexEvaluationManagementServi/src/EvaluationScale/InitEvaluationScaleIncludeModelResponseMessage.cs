using System.Linq;
using System.ServiceModel;

using AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale.Generated;

namespace AlneDex.EvaluationManagement.Services.Contracts.EvaluationScale
{
    /// <summary>
    /// Stores the information needed to build and return a response
    /// from the InitEvaluationScaleIncludeModel.
    /// </summary>
    [MessageContract]
    public class InitEvaluationScaleIncludeModelResponseMessage : InitEvaluationScaleIncludeModelResponseMessageGenerated
    {
    }
}
