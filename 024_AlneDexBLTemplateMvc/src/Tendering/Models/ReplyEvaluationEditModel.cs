/*
 * Provides the concrete, serializable classes for the reply evaluation edit model and for its
 * value node, collection, value-node collection and validator. Each one forwards to its generated
 * base, which supplies the eight-child tree, the init action and perspective defaults, and dirty
 * tracking.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    [Serializable]
    public class ReplyEvaluationEditModel : ReplyEvaluationEditModelGenerated
    {
        /// <summary>
        /// Null arguments are allowed: InitAction then reads as Create and CurrentPerspective as
        /// Default.
        /// </summary>
        public ReplyEvaluationEditModel(ReplyEvaluationEditInitActionEnum? initAction, ReplyEvaluationEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective) {}
    }

    [Serializable]
    public class ReplyEvaluationEditModelValueNode : ReplyEvaluationEditModelValueNodeGenerated
    {
        public ReplyEvaluationEditModelValueNode() : base() {}
        public ReplyEvaluationEditModelValueNode(ReplyEvaluationEditModel value) : base(value) {}
    }

    [Serializable]
    public class ReplyEvaluationEditModelCollection : ReplyEvaluationEditModelCollectionGenerated
    {
        public ReplyEvaluationEditModelCollection() {}
    }

    [Serializable]
    public class ReplyEvaluationEditModelValueNodeCollectionValueNode : ReplyEvaluationEditModelValueNodeCollectionValueNodeGenerated
    {
        public ReplyEvaluationEditModelValueNodeCollectionValueNode() {}
    }

    /// <summary>
    /// The edit model's generated constructor creates this validator; with no override it accepts
    /// every node.
    /// </summary>
    [Serializable]
    public class ReplyEvaluationEditModelValidator : ReplyEvaluationEditModelValidatorGenerated
    {
        public ReplyEvaluationEditModelValidator() {}
    }
}
