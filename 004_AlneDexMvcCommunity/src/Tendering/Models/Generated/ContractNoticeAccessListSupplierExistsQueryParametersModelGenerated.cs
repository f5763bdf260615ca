/*
 * Defines the generated bases for the supplier-exists query parameters. The model holds two string
 * nodes, company code and contract notice unique identifier. Both are created in the constructor,
 * registered as child nodes and included in IsDirty. The constructor then installs the concrete
 * validator. The validator base accepts every model. The value-node, collection and
 * value-node-collection bases add nothing to their library bases beyond fixing the type arguments.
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
    public abstract class ContractNoticeAccessListSupplierExistsQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Backing field for the company code parameter. It is set once in the constructor and read
        /// by IsDirty.
        /// </summary>
        private StringValueNode _companyCode;
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            // The protected setter lets only this class and its subclasses replace the node, while
            // callers change the node's value instead.
            protected set { _companyCode = value; }
        }

        /// <summary>
        /// Backing field for the contract notice identifier parameter. It is set once in the
        /// constructor and read by IsDirty.
        /// </summary>
        private StringValueNode _contractNoticeUniqueIdentifier;
        public virtual StringValueNode ContractNoticeUniqueIdentifier
        {
            get { return _contractNoticeUniqueIdentifier; }
            protected set { _contractNoticeUniqueIdentifier = value; }
        }

        /// <summary>
        /// The model is dirty if the base reports changes or either parameter node is dirty. The
        /// fields are read directly, so both nodes must be non-null, which the constructor ensures.
        /// </summary>
        public override bool IsDirty { get { return  base.IsDirty || _companyCode.IsDirty || _contractNoticeUniqueIdentifier.IsDirty; } }

        /// <summary>
        /// Each node is assigned and then passed to AddChildNode. The validator is set last, after
        /// both children exist.
        /// </summary>
        public ContractNoticeAccessListSupplierExistsQueryParametersModelGenerated() : base()
        {	
            CompanyCode = new StringValueNode();   
            this.AddChildNode(CompanyCode);

            ContractNoticeUniqueIdentifier = new StringValueNode();   
            this.AddChildNode(ContractNoticeUniqueIdentifier);
            // Creates the concrete validator subclass, which inherits the always-true OnValidate
            // below.
            Validator = new ContractNoticeAccessListSupplierExistsQueryParametersModelValidator();
        }
    }

    [Serializable]
    public abstract class ContractNoticeAccessListSupplierExistsQueryParametersModelValidatorGenerated : NodeValidator<ContractNoticeAccessListSupplierExistsQueryParametersModel>
    {
        /// <summary>
        /// No rules are defined, so the result is always true whatever the node's values are.
        /// </summary>
        protected override bool OnValidate(ContractNoticeAccessListSupplierExistsQueryParametersModel node)
        {   
            bool isValid = true;
            return isValid;	
        }
    }

    [Serializable]
    public abstract class ContractNoticeAccessListSupplierExistsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeAccessListSupplierExistsQueryParametersModel>
    {
        #region Constructors

        public ContractNoticeAccessListSupplierExistsQueryParametersModelValueNodeGenerated() : base()
        {
            // Nothing.
        }

        public ContractNoticeAccessListSupplierExistsQueryParametersModelValueNodeGenerated(ContractNoticeAccessListSupplierExistsQueryParametersModel value)
            : base(value)
        {
            // Nothing.
        }

        #endregion Constructors
    }

    /// <summary>
    /// Bases the collection on NodeBase for the parameters model, not on a list type.
    /// </summary>
    [Serializable]
    public abstract class ContractNoticeAccessListSupplierExistsQueryParametersModelCollectionGenerated : NodeBase<ContractNoticeAccessListSupplierExistsQueryParametersModel>
    {
        protected ContractNoticeAccessListSupplierExistsQueryParametersModelCollectionGenerated() : base()
        {
            // Nothing
        }
    }

    [Serializable]
    public abstract class ContractNoticeAccessListSupplierExistsQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeAccessListSupplierExistsQueryParametersModelValueNode, ContractNoticeAccessListSupplierExistsQueryParametersModel>
    {
        protected ContractNoticeAccessListSupplierExistsQueryParametersModelValueNodeCollectionValueNodeGenerated() : base()
        {
            // Nothing
        }
    }
}
