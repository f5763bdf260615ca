/*
 * Serializable subclasses of the generated model, value-node, collection and validator bases. None
 * adds members, so all behaviour comes from those bases: the value node wraps one model, the
 * collection types group models or value nodes, and the validator accepts every node.
 */
using System;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public class NegotiationReplyEditModel : NegotiationReplyEditModelGenerated
    {
        /// <summary>
        /// Passes both nullable values unchanged to the base constructor, and either may be null.
        /// </summary>
        public NegotiationReplyEditModel(NegotiationReplyEditInitActionEnum? initAction, NegotiationReplyEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective)
        {
        }
    }

    [Serializable]
    public class NegotiationReplyEditModelValueNode : NegotiationReplyEditModelValueNodeGenerated
    {
        /// <summary>
        /// Lets the value node be created without a model.
        /// </summary>
        public NegotiationReplyEditModelValueNode()
        {
        }

        public NegotiationReplyEditModelValueNode(NegotiationReplyEditModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class NegotiationReplyEditModelCollection : NegotiationReplyEditModelCollectionGenerated
    {
    }

    [Serializable]
    public class NegotiationReplyEditModelValueNodeCollectionValueNode : NegotiationReplyEditModelValueNodeCollectionValueNodeGenerated
    {
    }

    /// <summary>
    /// Inherits an OnValidate that returns true for any model.
    /// </summary>
    [Serializable]
    public class NegotiationReplyEditModelValidator : NegotiationReplyEditModelValidatorGenerated
    { }
}
