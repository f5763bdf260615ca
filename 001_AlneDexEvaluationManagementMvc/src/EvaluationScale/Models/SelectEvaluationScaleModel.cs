/*
 * Supplies the concrete classes behind the abstract generated ones for the scale-picking model:
 * the model, its value and collection wrappers, a plain collection and the validator. Each
 * constructor just forwards to its base, so the nodes and defaults all come from the generated
 * part.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
{
    [Serializable]
    public class SelectEvaluationScaleModel : AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated.SelectEvaluationScaleModelGenerated
    {
        /// <summary>
        /// Either argument may be null. The action then falls back to Select and the perspective to
        /// Default.
        /// </summary>
        public SelectEvaluationScaleModel(SelectEvaluationScaleInitActionEnum? initAction, SelectEvaluationScalePerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
    }

    [Serializable]
    public class SelectEvaluationScaleModelValueNode : AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated.SelectEvaluationScaleModelValueNodeGenerated {
        public SelectEvaluationScaleModelValueNode() { }
        /// <summary>
        /// Passes the model to the base as the wrapped value.
        /// </summary>
        public SelectEvaluationScaleModelValueNode(SelectEvaluationScaleModel value) : base(value) { }
    }

    [Serializable]
    public class SelectEvaluationScaleModelCollection : AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated.SelectEvaluationScaleModelCollectionGenerated
    {
        public SelectEvaluationScaleModelCollection() { }
    }

    [Serializable]
    public class SelectEvaluationScaleModelValueNodeCollectionValueNode : AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated.SelectEvaluationScaleModelValueNodeCollectionValueNodeGenerated {
        public SelectEvaluationScaleModelValueNodeCollectionValueNode() { }}

    /// <summary>
    /// The generated constructor creates this class. It adds no checks, so every model passes
    /// validation.
    /// </summary>
    [Serializable]
    public class SelectEvaluationScaleModelValidator : AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated.SelectEvaluationScaleModelValidatorGenerated {
        public SelectEvaluationScaleModelValidator() : base() {}
    }
}
