/*
 * Defines the generated base of one member-search result row, holding a code, a user name, a
 * membership state and a membership request date as child value nodes. The constructor creates
 * each node, registers it as a child and then assigns the concrete validator. IsDirty combines the
 * model's own flag with those of its four children. The validator adds no checks and returns true.
 * The trailing abstract classes provide the value-node wrapper, collection and value-node
 * collection bases for these rows.
 */
using AlneDex.Services.Community.Contracts.Users;
using System;
using System.ComponentModel.DataAnnotations; 
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
 
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class AccountCompanyMemberSearchQueryResultSetModelGenerated : MVCModelBase
    {
        #region Private Fields
            /// <summary>
            /// Read directly by IsDirty, which expects the constructor to have filled every field.
            /// </summary>
            private StringValueNode _code;
            private StringValueNode _userName;
            private MembershipStateValueNode _membershipState;
            private DateTimeValueNode _membershipRequestDate;
        #endregion

        #region Constructor
        public AccountCompanyMemberSearchQueryResultSetModelGenerated()
        {
            
            // Each node is stored through its property before AddChildNode reads that property
            // back. Reversing the order would add null children.
            this.Code = new StringValueNode();
            this.AddChildNode(Code);

            this.UserName = new StringValueNode();
            this.AddChildNode(UserName);

            // Membership state uses its own value node type rather than a string or integer node.
            this.MembershipState = new MembershipStateValueNode();
            this.AddChildNode(MembershipState);

            this.MembershipRequestDate = new DateTimeValueNode();
            this.AddChildNode(MembershipRequestDate);

            // Set last, after all children are registered.
            Validator = new AccountCompanyMemberSearchQueryResultSetModelValidator();
        }
        #endregion

        #region Children

        /// <summary>
        /// With the protected setters, subclasses can swap nodes. Any node assigned after
        /// construction is checked by IsDirty but is never passed to AddChildNode.
        /// </summary>
        public virtual StringValueNode Code
        {
            get { return _code; }
            protected set { _code = value; }
        }

        public virtual StringValueNode UserName
        {
            get { return _userName; }
            protected set { _userName = value; }
        }

        public virtual MembershipStateValueNode MembershipState
        {
            get { return _membershipState; }
            protected set { _membershipState = value; }
        }

        public virtual DateTimeValueNode MembershipRequestDate
        {
            get { return _membershipRequestDate; }
            protected set { _membershipRequestDate = value; }
        }

        #endregion

        #region Properties
        /// <summary>
        /// True if the model or any of the four child nodes is dirty. For example, a changed
        /// MembershipState alone makes this true.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                    || this._code.IsDirty 
                    || this._userName.IsDirty 
                    || this._membershipState.IsDirty 
                    || this._membershipRequestDate.IsDirty ;
            }
        }
        #endregion
    }
     
    [Serializable]
    public abstract class AccountCompanyMemberSearchQueryResultSetModelValidatorGenerated : NodeValidator<AccountCompanyMemberSearchQueryResultSetModel>
    {
        /// <summary>
        /// Contains no rules, so every result row is reported valid.
        /// </summary>
        protected override bool OnValidate(AccountCompanyMemberSearchQueryResultSetModel node)
        {
            bool valid = true;
             
            return valid;
        }
    }

    /// <summary>
    /// Wraps a result row model as a single node value.
    /// </summary>
    [Serializable]
    public abstract class AccountCompanyMemberSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AccountCompanyMemberSearchQueryResultSetModel>
    {
        public AccountCompanyMemberSearchQueryResultSetModelValueNodeGenerated() : base() { }
        public AccountCompanyMemberSearchQueryResultSetModelValueNodeGenerated(AccountCompanyMemberSearchQueryResultSetModel value) : base(value) { }
    }
     
    /// <summary>
    /// Collection base whose elements are result row models.
    /// </summary>
    [Serializable]
    public abstract class AccountCompanyMemberSearchQueryResultSetModelCollectionGenerated : NodeBase<AccountCompanyMemberSearchQueryResultSetModel>
    {
        #region Constructor
        protected AccountCompanyMemberSearchQueryResultSetModelCollectionGenerated() : base() { }
        #endregion
    }

    /// <summary>
    /// Collection base over wrapped result row value nodes.
    /// </summary>
    [Serializable]
    public abstract class AccountCompanyMemberSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AccountCompanyMemberSearchQueryResultSetModelValueNode, AccountCompanyMemberSearchQueryResultSetModel>
    {
        protected AccountCompanyMemberSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
    } 
}
