/*
 * Declares the concrete serializable value node, collection, value-node collection and validator
 * types for the contract notice access list model. Each one only forwards its constructor to the
 * generated base class of the matching name, so all their behaviour comes from those bases.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Generic;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Localization;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticeAccessListModelValueNode : Generated.ContractNoticeAccessListModelValueNodeGenerated
    {
        #region Constructors

        public ContractNoticeAccessListModelValueNode() : base()
        {
            // Nothing.
        }

        /// <summary>
        /// Passes an existing model to the base constructor, which makes that model the node's
        /// value.
        /// </summary>
        public ContractNoticeAccessListModelValueNode(ContractNoticeAccessListModel value)
            : base(value)
        {
            // Nothing.
        }

        #endregion Constructors
    }

    [Serializable]
    public class ContractNoticeAccessListModelCollection : Generated.ContractNoticeAccessListModelCollectionGenerated
    {
        public ContractNoticeAccessListModelCollection() : base()
        {
            // Nothing
        }
    }

    [Serializable]
    public class ContractNoticeAccessListModelValueNodeCollectionValueNode : Generated.ContractNoticeAccessListModelValueNodeCollectionValueNodeGenerated
    {
        public ContractNoticeAccessListModelValueNodeCollectionValueNode() : base()
        {
            // Nothing
        }
    }

    [Serializable]
    public class ContractNoticeAccessListModelValidator : Generated.ContractNoticeAccessListModelValidatorGenerated
    {
        /// <summary>
        /// Adds no rules, so validation is whatever the generated validator base defines.
        /// </summary>
        public ContractNoticeAccessListModelValidator()
        {
            // Nothing
        }
    }
}
