/*
 * Declares the concrete serializable types for one row of the supplier-exists query result: the
 * model, a value node that wraps it, a collection, a value-node collection and a validator. The
 * single Int64 access list id node, the dirty tracking and the validator come from the generated
 * base. These classes only forward constructors.
 */
using AlneDex.Mvc.Community.Tendering.Services;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.EnumExtensions;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// The body is empty because the access list id node is created and registered as a child by
    /// the generated base constructor.
    /// </summary>
    [Serializable]
    public class ContractNoticeAccessListSupplierExistsQueryResultSetModel : Generated.ContractNoticeAccessListSupplierExistsQueryResultSetModelGenerated
    {
    }

    [Serializable]
    public class ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNode : Generated.ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        public ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNode() : base()
        {
            // Nothing.
        }

        /// <summary>
        /// Wraps an existing result-set model as the node's value through the base constructor.
        /// </summary>
        public ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNode(ContractNoticeAccessListSupplierExistsQueryResultSetModel value)
            : base(value)
        {
            // Nothing.
        }

        #endregion Constructors
    }

    [Serializable]
    public class ContractNoticeAccessListSupplierExistsQueryResultSetModelCollection : Generated.ContractNoticeAccessListSupplierExistsQueryResultSetModelCollectionGenerated
    {
        public ContractNoticeAccessListSupplierExistsQueryResultSetModelCollection() : base()
        {
            // Nothing
        }
    }

    [Serializable]
    public class ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNodeCollectionValueNode : Generated.ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNodeCollectionValueNode() : base()
        {
            // Nothing
        }
    }

    /// <summary>
    /// The inherited OnValidate always returns true, so every result row passes validation.
    /// </summary>
    [Serializable]
    public class ContractNoticeAccessListSupplierExistsQueryResultSetModelValidator : Generated.ContractNoticeAccessListSupplierExistsQueryResultSetModelValidatorGenerated
    {
        public ContractNoticeAccessListSupplierExistsQueryResultSetModelValidator()
        {
            // Nothing
        }
    }
}
