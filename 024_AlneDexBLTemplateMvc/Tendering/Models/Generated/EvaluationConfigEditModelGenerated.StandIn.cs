// Stands in for the product's own generated code: the validator, value node and collection bases of the evaluation configuration edit's
// model. The model's fullest generated piece (src/Tendering/Models/Generated/EvaluationConfigEditModelGenerated.cs) lacks them; the
// other version (EvaluationConfigEditModelGenerated._validationErrors.cs, an older model on another base) stays out. Their
// callers are the model's pieces in src/ (the validator "adds no rules of its own, so OnValidate in the generated base decides
// validity, which always passes").
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    [Serializable]
    public abstract class EvaluationConfigEditModelValidatorGenerated : NodeValidator<EvaluationConfigEditModel>
    {
        protected override bool OnValidate(EvaluationConfigEditModel node)
        {
            return true;
        }
    }

    [Serializable]
    public abstract class EvaluationConfigEditModelValueNodeGenerated : MVCModelValueNodeBase<EvaluationConfigEditModel>
    {
        protected EvaluationConfigEditModelValueNodeGenerated() : base() { }
        protected EvaluationConfigEditModelValueNodeGenerated(EvaluationConfigEditModel value) : base(value) { }
    }

    [Serializable]
    public abstract class EvaluationConfigEditModelCollectionGenerated : NodeBase<EvaluationConfigEditModel>
    {
    }

    [Serializable]
    public abstract class EvaluationConfigEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EvaluationConfigEditModelValueNode, EvaluationConfigEditModel>
    {
    }
}
