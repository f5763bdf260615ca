/*
 * Defines the generated base of the member-search parameter model: a company code, a search text,
 * start and end indexes as 64-bit nodes, and an order parameter node. The constructor builds each
 * child node, registers it with AddChildNode and then installs the concrete validator. IsDirty
 * reports a change when the model itself or any of the five children is dirty. The generated
 * validator adds no rules, so OnValidate returns true for every node. The remaining abstract
 * classes give this model a value-node wrapper, a collection and a collection of value nodes.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.ComponentModel.DataAnnotations; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
 
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class AccountCompanyMemberSearchQueryParametersModelGenerated : MVCModelBase
    {
        #region Private Fields
            /// <summary>
            /// Backing fields. IsDirty reads them directly and relies on the constructor having set
            /// all five to non-null nodes.
            /// </summary>
            private StringValueNode _companyCode;
            private StringValueNode _textToSearch;
            private Int64ValueNode _startIdx;
            private Int64ValueNode _endIdx;
            private AccountCompanyMemberSearchOrderParamValueNode _orderParam;
        #endregion

        #region Constructor
        public AccountCompanyMemberSearchQueryParametersModelGenerated()
        {
            
            // The property is assigned first because AddChildNode is passed the property's value.
            // Swapping the two lines would register a null child.
            this.CompanyCode = new StringValueNode();
            this.AddChildNode(CompanyCode);

            this.TextToSearch = new StringValueNode();
            this.AddChildNode(TextToSearch);

            this.StartIdx = new Int64ValueNode();
            this.AddChildNode(StartIdx);

            this.EndIdx = new Int64ValueNode();
            this.AddChildNode(EndIdx);

            this.OrderParam = new AccountCompanyMemberSearchOrderParamValueNode();
            this.AddChildNode(OrderParam);

            // Assigned after the children exist. The validator type is the concrete subclass from
            // the non-generated file.
            Validator = new AccountCompanyMemberSearchQueryParametersModelValidator();
        }
        #endregion

        #region Children

        /// <summary>
        /// The protected setters let a subclass replace a node. Only the constructor calls
        /// AddChildNode, so a later replacement is read by IsDirty but is not registered as a
        /// child.
        /// </summary>
        public virtual StringValueNode CompanyCode
        {
            get { return _companyCode; }
            protected set { _companyCode = value; }
        }

        public virtual StringValueNode TextToSearch
        {
            get { return _textToSearch; }
            protected set { _textToSearch = value; }
        }

        public virtual Int64ValueNode StartIdx
        {
            get { return _startIdx; }
            protected set { _startIdx = value; }
        }

        public virtual Int64ValueNode EndIdx
        {
            get { return _endIdx; }
            protected set { _endIdx = value; }
        }

        public virtual AccountCompanyMemberSearchOrderParamValueNode OrderParam
        {
            get { return _orderParam; }
            protected set { _orderParam = value; }
        }

        #endregion

        #region Properties
        /// <summary>
        /// Short-circuit OR over the model and its children. Example: with only EndIdx edited,
        /// base.IsDirty and the first three children are false and _endIdx.IsDirty is true, so the
        /// result is true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || this._companyCode.IsDirty 
                    || this._textToSearch.IsDirty 
                    || this._startIdx.IsDirty 
                    || this._endIdx.IsDirty 
                    || this._orderParam.IsDirty ;
            }
        }
        #endregion
    }
     
    [Serializable]
    public abstract class AccountCompanyMemberSearchQueryParametersModelValidatorGenerated : NodeValidator<AccountCompanyMemberSearchQueryParametersModel>
    {
        /// <summary>
        /// Sets no rule and performs no check, so every parameters model passes this validator.
        /// </summary>
        protected override bool OnValidate(AccountCompanyMemberSearchQueryParametersModel node)
        {
            bool valid = true;
             
            return valid;
        }
    }

    /// <summary>
    /// Value-node wrapper base, so a parameters model can be carried as a node value.
    /// </summary>
    [Serializable]
    public abstract class AccountCompanyMemberSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AccountCompanyMemberSearchQueryParametersModel>
    {
        public AccountCompanyMemberSearchQueryParametersModelValueNodeGenerated() : base() { }
        public AccountCompanyMemberSearchQueryParametersModelValueNodeGenerated(AccountCompanyMemberSearchQueryParametersModel value) : base(value) { }
    }
     
    /// <summary>
    /// Collection base whose items are parameters models.
    /// </summary>
    [Serializable]
    public abstract class AccountCompanyMemberSearchQueryParametersModelCollectionGenerated : NodeBase<AccountCompanyMemberSearchQueryParametersModel>
    {
        #region Constructor
        protected AccountCompanyMemberSearchQueryParametersModelCollectionGenerated() : base() { }
        #endregion
    }

    /// <summary>
    /// Collection base holding wrapped parameter value nodes instead of bare models.
    /// </summary>
    [Serializable]
    public abstract class AccountCompanyMemberSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AccountCompanyMemberSearchQueryParametersModelValueNode, AccountCompanyMemberSearchQueryParametersModel>
    {
        protected AccountCompanyMemberSearchQueryParametersModelValueNodeCollectionValueNodeGenerated() : base() { }
    } 
}
