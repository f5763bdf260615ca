using System;
using Newtonsoft.Json;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    #region Validator
    /// <summary>
    /// Validation of models is done here.
    /// If you want to change the validation of this model, you should change the validation that is done here.
    /// This class is generated and will be overwritten, if something should be changed, please change the child class, do not change this class.
    /// </summary>
    [Serializable]
    public abstract class NegotiationReplyEditModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<NegotiationReplyEditModel>
    {
        /// <summary>
        /// No rule is checked here, so every reply passes; add rules in the
        /// NegotiationReplyEditModelValidator child class, as this class is regenerated.
        /// </summary>
        protected override bool OnValidate(NegotiationReplyEditModel node)
        {
            // The result starts as valid, so any rule added later only has to set it to false on
            // failure.
            bool isValid = true;

            return isValid;
        }
    }
    #endregion

    /// <summary>
    /// Wraps one NegotiationReplyEditModel as a value node; the parameterless constructor leaves
    /// the value unset for the base class to handle.
    /// </summary>
    [Serializable]
    public abstract class NegotiationReplyEditModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<NegotiationReplyEditModel>
    {
        public NegotiationReplyEditModelValueNodeGenerated() { }

        public NegotiationReplyEditModelValueNodeGenerated(NegotiationReplyEditModel value) : base(value) { }
    }

    /// <summary>
    /// Tree node collection of NegotiationReplyEditModel; it adds nothing of its own, so all
    /// behaviour comes from NodeBase.
    /// </summary>
    [Serializable]
    public abstract class NegotiationReplyEditModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<NegotiationReplyEditModel>
    {
    }

    /// <summary>
    /// Collection of value nodes, each wrapping one NegotiationReplyEditModel.
    /// </summary>
    [Serializable]
    public abstract class NegotiationReplyEditModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<NegotiationReplyEditModelValueNode, NegotiationReplyEditModel>
    {
    }

}
