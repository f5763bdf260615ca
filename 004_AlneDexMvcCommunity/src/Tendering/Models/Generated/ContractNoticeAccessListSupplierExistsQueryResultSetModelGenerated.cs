/*
 * Defines the generated bases for one row of the supplier-exists query result. The model holds one
 * Int64 node for the contract notice access list id. That node is created in the constructor,
 * registered as a child and included in IsDirty, and the concrete validator is installed last. The
 * validator base accepts every row. The remaining bases only fix type arguments on their library
 * bases.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Services;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class ContractNoticeAccessListSupplierExistsQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing field for the access list id returned by the query. It is set once in the
        /// constructor and read by IsDirty.
        /// </summary>
        private Int64ValueNode _contractNoticeAccessListId;
        public virtual Int64ValueNode ContractNoticeAccessListId
        {
            get { return _contractNoticeAccessListId; }
            // The protected setter keeps callers from swapping the node, so they set its value
            // instead.
            protected set { _contractNoticeAccessListId = value; }
        }

        /// <summary>
        /// Dirty if the base reports changes or the id node is dirty. The field must be non-null,
        /// which the constructor ensures.
        /// </summary>
        public override bool IsDirty { get { return  base.IsDirty || _contractNoticeAccessListId.IsDirty; } }

        /// <summary>
        /// The node is created before AddChildNode registers it. The validator is assigned after
        /// the child exists.
        /// </summary>
        public ContractNoticeAccessListSupplierExistsQueryResultSetModelGenerated() : base()
        {	
            ContractNoticeAccessListId = new Int64ValueNode();   
            this.AddChildNode(ContractNoticeAccessListId);
            Validator = new ContractNoticeAccessListSupplierExistsQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract class ContractNoticeAccessListSupplierExistsQueryResultSetModelValidatorGenerated : NodeValidator<ContractNoticeAccessListSupplierExistsQueryResultSetModel>
    {
        /// <summary>
        /// No rules are defined, so validation always succeeds for a result row.
        /// </summary>
        protected override bool OnValidate(ContractNoticeAccessListSupplierExistsQueryResultSetModel node)
        {   
            bool isValid = true;
            return isValid;	
        }
    }

    [Serializable]
    public abstract class ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeAccessListSupplierExistsQueryResultSetModel>
    {
        #region Constructors

        public ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNodeGenerated() : base()
        {
            // Nothing.
        }

        public ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNodeGenerated(ContractNoticeAccessListSupplierExistsQueryResultSetModel value)
            : base(value)
        {
            // Nothing.
        }

        #endregion Constructors
    }

    /// <summary>
    /// Bases the collection on NodeBase for the result-set model, not on a list type.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeAccessListSupplierExistsQueryResultSetModelCollectionGenerated : NodeBase<ContractNoticeAccessListSupplierExistsQueryResultSetModel>
    {
        protected ContractNoticeAccessListSupplierExistsQueryResultSetModelCollectionGenerated() : base()
        {
            // Nothing
        }
    }

    [Serializable]
    public abstract class ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNode, ContractNoticeAccessListSupplierExistsQueryResultSetModel>
    {
        protected ContractNoticeAccessListSupplierExistsQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
        {
            // Nothing
        }
    }
}
