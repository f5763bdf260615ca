/*
 * Declares the concrete serializable types for the supplier-exists query parameters: the model
 * itself, a value node that wraps one model, a collection, a value-node collection and a
 * validator. The model's two string parameter nodes, its dirty tracking and its validator come
 * from the generated base. The other types only forward their constructors.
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
    /// The body is empty because the company code and contract notice identifier nodes are created
    /// and registered by the generated base constructor.
    /// </summary>
    [Serializable]
    public class ContractNoticeAccessListSupplierExistsQueryParametersModel : Generated.ContractNoticeAccessListSupplierExistsQueryParametersModelGenerated
    {
    }

    [Serializable]
    public class ContractNoticeAccessListSupplierExistsQueryParametersModelValueNode : Generated.ContractNoticeAccessListSupplierExistsQueryParametersModelValueNodeGenerated
    {
        #region Constructors

        public ContractNoticeAccessListSupplierExistsQueryParametersModelValueNode() : base()
        {
            // Nothing.
        }

        /// <summary>
        /// Wraps an existing parameters model as the node's value through the base constructor.
        /// </summary>
        public ContractNoticeAccessListSupplierExistsQueryParametersModelValueNode(ContractNoticeAccessListSupplierExistsQueryParametersModel value)
            : base(value)
        {
            // Nothing.
        }

        #endregion Constructors
    }

    [Serializable]
    public class ContractNoticeAccessListSupplierExistsQueryParametersModelCollection : Generated.ContractNoticeAccessListSupplierExistsQueryParametersModelCollectionGenerated
    {
        public ContractNoticeAccessListSupplierExistsQueryParametersModelCollection() : base()
        {
            // Nothing
        }
    }

    [Serializable]
    public class ContractNoticeAccessListSupplierExistsQueryParametersModelValueNodeCollectionValueNode : Generated.ContractNoticeAccessListSupplierExistsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public ContractNoticeAccessListSupplierExistsQueryParametersModelValueNodeCollectionValueNode() : base()
        {
            // Nothing
        }
    }

    /// <summary>
    /// The inherited OnValidate always returns true, so any combination of parameter values passes
    /// validation.
    /// </summary>
    [Serializable]
    public class ContractNoticeAccessListSupplierExistsQueryParametersModelValidator : Generated.ContractNoticeAccessListSupplierExistsQueryParametersModelValidatorGenerated
    {
        public ContractNoticeAccessListSupplierExistsQueryParametersModelValidator()
        {
            // Nothing
        }
    }
}
