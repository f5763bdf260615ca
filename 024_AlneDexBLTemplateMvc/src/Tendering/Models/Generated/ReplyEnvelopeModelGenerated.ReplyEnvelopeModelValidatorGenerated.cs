/*
 * Supplies the generated base types around ReplyEnvelopeModel: a validator, a value node that
 * wraps one model, a node collection and a collection of value nodes. Each is abstract so the
 * concrete classes in the Models namespace can extend it, and none adds members beyond
 * constructors and the validation hook.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    #region Validator
    [Serializable]
    public abstract class ReplyEnvelopeModelValidatorGenerated : NodeValidator<ReplyEnvelopeModel>
    {
        /// <summary>
        /// Accepts every node without inspecting it, so validation through this type cannot fail.
        /// </summary>
        protected override bool OnValidate(ReplyEnvelopeModel node)
        {
            return true;
        }
    }
    #endregion
    #region General Model
    #region Single Instance
    [Serializable]
    public abstract class ReplyEnvelopeModelValueNodeGenerated : MVCModelValueNodeBase<ReplyEnvelopeModel>
    {
        public ReplyEnvelopeModelValueNodeGenerated() : base() {}
        public ReplyEnvelopeModelValueNodeGenerated(ReplyEnvelopeModel value) : base(value) {}
    }
    #endregion
    #region Collection
    [Serializable]
    public abstract class ReplyEnvelopeModelCollectionGenerated : NodeBase<ReplyEnvelopeModel>
    {

    }
    #region Custom Value Node Array Value Node Collection
    [Serializable]
    public abstract class ReplyEnvelopeModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ReplyEnvelopeModelValueNode, ReplyEnvelopeModel>
    {

    }
    #endregion
    #endregion
    #endregion
}
