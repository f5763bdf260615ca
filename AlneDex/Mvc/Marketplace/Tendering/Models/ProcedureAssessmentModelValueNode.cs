// Stand-in for the product's own code: a node of the model tree holding a ProcedureAssessmentModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Node wrapping a ProcedureAssessmentModel that forwards two of its members, so callers can
    /// reach them through the node.
    /// </summary>
    [Serializable]
    public class ProcedureAssessmentModelValueNode : MVCModelValueNodeBase<ProcedureAssessmentModel>
    {
        public ProcedureAssessmentModelValueNode()
        {
        }

        public ProcedureAssessmentModelValueNode(ProcedureAssessmentModel value)
            : base(value)
        {
        }

        /// <summary>
        /// Gives null when the node holds no model, unlike the search result node's identifier,
        /// which gives a fresh empty node; callers must check for null.
        /// </summary>
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return Value == null ? null : Value.UniqueIdentifier; }
        }

        /// <summary>
        /// Gives null when the node holds no model, otherwise the model's own phase collection.
        /// </summary>
        public AssessmentPhaseModelValueNodeCollectionValueNode AssessmentPhases
        {
            get { return Value == null ? null : Value.AssessmentPhases; }
        }
    }
}
