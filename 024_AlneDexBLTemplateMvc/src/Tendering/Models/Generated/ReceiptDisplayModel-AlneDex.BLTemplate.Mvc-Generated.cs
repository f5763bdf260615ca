using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Domain;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Tools;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    /// <summary>
    /// Provides basic validation for ReceiptDisplayModel
    /// </summary>
    [Serializable]
    public abstract class ReceiptDisplayModelValidatorGenerated : NodeValidator<ReceiptDisplayModel>
    {
        /// <summary>
        /// Validate a node
        /// </summary>
        /// <param name="node">Node to validate</param>
        /// <returns>True if ok, false if node is not valid</returns>
        protected override bool OnValidate(ReceiptDisplayModel node)
        {
            // No rule is checked here, so every ReceiptDisplayModel passes; a subclass that needs
            // checks overrides OnValidate, and its result decides whether the node counts as
            // valid.
            bool isValid = true;
            return isValid;
        }
    }

    /// <summary>
    /// Generated code for ReceiptDisplayModelValueNode
    /// </summary>
    [Serializable]
    public abstract class ReceiptDisplayModelValueNodeGenerated : MVCModelValueNodeBase<ReceiptDisplayModel>
    {
        /// <summary>
        /// Constructor for ReceiptDisplayModelValueNode
        /// </summary>
        public ReceiptDisplayModelValueNodeGenerated() { }
        /// <summary>
        /// Constructor for ReceiptDisplayModelValueNode
        /// </summary>
        /// <param name="value">Value of ReceiptDisplayModelValueNode</param>
        public ReceiptDisplayModelValueNodeGenerated(ReceiptDisplayModel value) : base(value) { }
    }

    /// <summary>
    /// Generated code for ReceiptDisplayModelCollection
    /// </summary>
    [Serializable]
    public abstract class ReceiptDisplayModelCollectionGenerated : NodeBase<ReceiptDisplayModel>
    {
    }

    /// <summary>
    /// Generated code for ReceiptDisplayModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public abstract class ReceiptDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ReceiptDisplayModelValueNode, ReceiptDisplayModel>
    {
    }
}
