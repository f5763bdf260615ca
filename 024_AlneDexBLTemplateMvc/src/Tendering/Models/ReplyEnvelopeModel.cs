/*
 * Provides the concrete, serializable classes for ReplyEnvelopeModel and for its value node,
 * collection, value-node collection and validator. Each one only forwards to its generated base
 * constructor, so defaults and validation come from those bases.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

    [Serializable]
    public class ReplyEnvelopeModel : ReplyEnvelopeModelGenerated
    {
        /// <summary>
        /// Both arguments pass straight through and may be null.
        /// </summary>
        public ReplyEnvelopeModel(ReplyEnvelopeInitActionEnum? initAction, ReplyEnvelopePerspectiveEnum? initPerspective) : base(initAction, initPerspective) {}
    }

    [Serializable]
    public class ReplyEnvelopeModelValueNode : ReplyEnvelopeModelValueNodeGenerated
    {
        public ReplyEnvelopeModelValueNode() : base() {}
        public ReplyEnvelopeModelValueNode(ReplyEnvelopeModel value) : base(value) {}
    }

    [Serializable]
    public class ReplyEnvelopeModelCollection : ReplyEnvelopeModelCollectionGenerated
    {
        public ReplyEnvelopeModelCollection() {}
    }

    [Serializable]
    public class ReplyEnvelopeModelValueNodeCollectionValueNode : ReplyEnvelopeModelValueNodeCollectionValueNodeGenerated
    {
        public ReplyEnvelopeModelValueNodeCollectionValueNode() {}
    }

    /// <summary>
    /// Adds no override, so the inherited OnValidate returns true for every envelope model.
    /// </summary>
    [Serializable]
    public class ReplyEnvelopeModelValidator : ReplyEnvelopeModelValidatorGenerated
    {
        public ReplyEnvelopeModelValidator() {}
    }
}
