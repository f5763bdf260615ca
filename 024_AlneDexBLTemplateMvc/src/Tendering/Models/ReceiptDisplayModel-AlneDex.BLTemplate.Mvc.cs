/*
 * Concrete, serializable receipt display types, each deriving from its generated counterpart and
 * adding only constructors that forward to the base. Custom behaviour for the model, its value
 * node, its collections and its validator belongs in these classes, not in the generated bases.
 */
using System;
using Fenlalio.CommonLibrary.Domain;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Tools;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    /// <summary>
    /// Both nullable init arguments are handed unchanged to the generated base constructor.
    /// </summary>
    [Serializable]
    public class ReceiptDisplayModel : ReceiptDisplayModelGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReceiptDisplayModel(ReceiptDisplayInitActionEnum? initAction, ReceiptDisplayPerspectiveEnum? initPerspective)
            : base(initAction, initPerspective)
        {
        }
    }

    /// <summary>
    /// The value-taking constructor passes the model to MVCModelValueNodeBase, so the node wraps
    /// that ReceiptDisplayModel instance.
    /// </summary>
    [Serializable]
    public class ReceiptDisplayModelValueNode : ReceiptDisplayModelValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReceiptDisplayModelValueNode()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="value">Value of node</param>
        public ReceiptDisplayModelValueNode(ReceiptDisplayModel value) : base(value)
        {
        }
    }

    [Serializable]
    public class ReceiptDisplayModelCollection : ReceiptDisplayModelCollectionGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReceiptDisplayModelCollection()
        {
        }
    }

    [Serializable]
    public class ReceiptDisplayModelValueNodeCollectionValueNode : ReceiptDisplayModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ReceiptDisplayModelValueNodeCollectionValueNode()
        {
        }
    }

    /// <summary>
    /// The inherited OnValidate returns true for any node, so validation never fails until this
    /// class overrides it.
    /// </summary>
    [Serializable]
    public class ReceiptDisplayModelValidator : ReceiptDisplayModelValidatorGenerated
    {
        public ReceiptDisplayModelValidator() : base()
        {
        }
    }
}
