/*
 * Supplies the concrete classes behind the abstract generated ones for the management model: the
 * model itself, its single-value and collection wrappers, a plain collection and the validator.
 * Each constructor only forwards to its base, so the nodes, defaults and dirty tracking all come
 * from the generated part.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models
{
    [Serializable]
    public class RelativeEvaluationScaleManagementModel : AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated.RelativeEvaluationScaleManagementModelGenerated
    {
        /// <summary>
        /// Either argument may be null. The generated getters then fall back to Index for the
        /// action and Default for the perspective.
        /// </summary>
        public RelativeEvaluationScaleManagementModel(RelativeEvaluationScaleManagementInitActionEnum? initAction, RelativeEvaluationScaleManagementPerspectiveEnum? initPerspective) : base(initAction, initPerspective) { }
    }

    [Serializable]
    public class RelativeEvaluationScaleManagementModelValueNode : AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated.RelativeEvaluationScaleManagementModelValueNodeGenerated {
        public RelativeEvaluationScaleManagementModelValueNode() { }
        /// <summary>
        /// Passes the model to the base, which keeps it as the wrapped value.
        /// </summary>
        public RelativeEvaluationScaleManagementModelValueNode(RelativeEvaluationScaleManagementModel value) : base(value) { }
    }

    [Serializable]
    public class RelativeEvaluationScaleManagementModelCollection : AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated.RelativeEvaluationScaleManagementModelCollectionGenerated
    {
        public RelativeEvaluationScaleManagementModelCollection() { }
    }

    [Serializable]
    public class RelativeEvaluationScaleManagementModelValueNodeCollectionValueNode : AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated.RelativeEvaluationScaleManagementModelValueNodeCollectionValueNodeGenerated {
        public RelativeEvaluationScaleManagementModelValueNodeCollectionValueNode() { }}

    /// <summary>
    /// The generated constructor creates this class. It adds no rules, so the always-true generated
    /// check is all that runs.
    /// </summary>
    [Serializable]
    public class RelativeEvaluationScaleManagementModelValidator : AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.Generated.RelativeEvaluationScaleManagementModelValidatorGenerated {
        public RelativeEvaluationScaleManagementModelValidator() : base() {}
    }
}
