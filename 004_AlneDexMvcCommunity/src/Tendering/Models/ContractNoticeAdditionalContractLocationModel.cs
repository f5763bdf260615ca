/*
 * Declares the concrete serializable types for an additional contract location attached to a
 * contract notice: the model, a value node that wraps it, a collection, a value-node collection
 * and a validator. The model's string location identifier, its Int64 parent id, its dirty tracking
 * and its cloning come from the generated base. The other types only forward constructors.
 */
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// The body is empty because the location identifier and parent id nodes, IsDirty and Clone are
    /// all defined in the generated base.
    /// </summary>
    [Serializable]
    public class ContractNoticeAdditionalContractLocationModel : Generated.ContractNoticeAdditionalContractLocationModelGenerated
    {
    }

    [Serializable]
    public class ContractNoticeAdditionalContractLocationModelValueNode : Generated.ContractNoticeAdditionalContractLocationModelValueNodeGenerated
    {
        #region Constructors

        public ContractNoticeAdditionalContractLocationModelValueNode() : base()
        {
            // Nothing.
        }

        /// <summary>
        /// Wraps an existing location model as the node's value through the base constructor.
        /// </summary>
        public ContractNoticeAdditionalContractLocationModelValueNode(ContractNoticeAdditionalContractLocationModel value)
            : base(value)
        {
            // Nothing.
        }

        #endregion Constructors
    }

    [Serializable]
    public class ContractNoticeAdditionalContractLocationModelCollection : Generated.ContractNoticeAdditionalContractLocationModelCollectionGenerated
    {
        public ContractNoticeAdditionalContractLocationModelCollection() : base()
        {
            // Nothing
        }
    }

    [Serializable]
    public class ContractNoticeAdditionalContractLocationModelValueNodeCollectionValueNode : Generated.ContractNoticeAdditionalContractLocationModelValueNodeCollectionValueNodeGenerated
    {
        public ContractNoticeAdditionalContractLocationModelValueNodeCollectionValueNode() : base()
        {
            // Nothing
        }
    }

    /// <summary>
    /// The inherited OnValidate always returns true, so every location passes validation.
    /// </summary>
    [Serializable]
    public class ContractNoticeAdditionalContractLocationModelValidator : Generated.ContractNoticeAdditionalContractLocationModelValidatorGenerated
    {
        public ContractNoticeAdditionalContractLocationModelValidator()
        {
            // Nothing
        }
    }
}
