using System;

using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodeExtensions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Vortal.ReferenceData.Common.Models;
using Vortal.ReferenceData.MVC.Models;
using Vortal.Translator.Data.Access.Common.Models;
using Vortal.Translator.Mvc.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel
    // ===================================================================================
    // Model:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel
    // ===================================================================================

    [Serializable]
    public abstract partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelGenerated : MVCModelBase
    {
        /// <summary>
        /// Gets or sets the company code.
        /// </summary>
        private StringValueNode _companyCode;

        /// <summary>
        /// Gets or sets the list contract notices identifiers.
        /// </summary>
        private StringValueNodeCollection _listContractNoticesIdentifiers;


        /// <summary>
        /// Gets the company code.
        /// </summary>
        /// <value>The company code.</value>
        public virtual StringValueNode CompanyCode
        {
            // Each child node is created once in the constructor and registered with AddChildNode;
            // callers read it and write its Value rather than replacing the node, so the getter is
            // expected to return that same registered instance.
            get { return _companyCode; }
            // The setter is protected so only the constructor or a derived model can swap the
            // node; a node swapped in later would not be the one added as a child unless
            // AddChildNode is called for it too.
            protected set
            { _companyCode = value; }
        }

        /// <summary>
        /// Gets the list contract notices identifiers.
        /// </summary>
        /// <value>The list contract notices identifiers.</value>
        public virtual StringValueNodeCollection ListContractNoticesIdentifiers
        {
            // The identifiers are held as a collection node, so an empty list is a valid state and
            // is distinct from a missing one; it is created empty in the constructor and never
            // left null there.
            get { return _listContractNoticesIdentifiers; }
            protected set
            { _listContractNoticesIdentifiers = value; }
        }


        /// <summary>
        /// Gets a value indicating whether node is dirty.
        /// </summary>
        /// <value>
        /// <c>true</c> if node is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // The model counts as dirty when the base state is dirty or when either child node
                // is dirty. A new field added to this model must also be added to this expression,
                // or changes to it will not mark the model dirty.
                return
                    base.IsDirty ||
                    _companyCode.IsDirty ||
                    _listContractNoticesIdentifiers.IsDirty;
            }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelGenerated"/> class.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelGenerated()
        {
            // Each node is created before it is registered, and both steps happen before the
            // validator is set. The dirty check dereferences the backing fields directly, so a
            // field left unassigned here would throw when IsDirty is read.
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(this.CompanyCode);
            this.ListContractNoticesIdentifiers = new StringValueNodeCollection();
            this.AddChildNode(this.ListContractNoticesIdentifiers);

            // The validator is assigned last, after all child nodes exist, so validation always
            // sees a fully built tree.
            this.Validator = new ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValidator();
        }
    }
    #endregion
    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValidator


    // ===================================================================================
    // Model Validator:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel Validator
    // ===================================================================================

    /// <summary>
    /// Model Validator
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValidatorGenerated : NodeValidator<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel>
    {


        /// <summary>
        /// Performs custom validations for this model.
        /// </summary>
        ///
        /// <returns>
        /// True if validation is succesful, false otherwise.
        /// </returns>
        protected override Boolean OnValidate(ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel node)
        {
            // No custom rule is applied here, so every query parameters model passes this step
            // whatever CompanyCode or the identifier list hold, including empty values; checks
            // belong in the partial validator class.
            bool success = true;
            return success;
        }
    }
    #endregion
    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNode

    // ===================================================================================
    // Model ValueNode:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNode
    // ===================================================================================

    /// <summary>
    /// ValueNode of ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel>
    {


        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNode class with defult values.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeGenerated() : base() { }

        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNode class with specified.
        /// </summary>
        public ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeGenerated(ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel value) : base(value) { }
    }

    #endregion

    #region ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollection


    // ===================================================================================
    // Model Collection:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollection
    // ===================================================================================

    /// <summary>
    /// ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel Collection
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollectionGenerated : NodeBase<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollectionGenerated"/> class.
        /// </summary>
        protected ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollectionGenerated() { }

    }
    #endregion

    #region  ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeCollectionValueNode

    // ===================================================================================
    // Model ValueNodeCollection:ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeCollectionValueNode
    // ===================================================================================

    /// <summary>
    /// ValueNodeCollection of ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollection.
    /// </summary>
    [Serializable]
    public abstract partial class ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNode, ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModel>
    {
        /// <summary>
        ///  Initializes a new instance of the ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelCollectionValueNode class with defult values.
        /// </summary>
        protected ContractNoticeAccessListByCompanyCodeAndContractNoticeQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() { }
    }

    #endregion
}
