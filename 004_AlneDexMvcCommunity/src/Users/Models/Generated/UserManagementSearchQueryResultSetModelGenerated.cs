/*
 * Defines one search result row as a tree of ten typed value nodes held in private fields. The
 * constructor creates each node, stores it through its property and registers that instance with
 * AddChildNode, then attaches UserManagementSearchQueryResultSetModelValidator. IsDirty reads the
 * same fields. The class derives from MVCModelBase, not from the base used by the parameters
 * model.
 */
using System;
using System.CodeDom.Compiler;
using AlneDex.Mvc.Community.Users.Models.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    ///   UserManagementSearchQueryResultSetModel object implementation
    /// </summary>
    [Serializable]
    public abstract class UserManagementSearchQueryResultSetModelGenerated : MVCModelBase
    {
        /// <summary>
        /// IsDirty reads these backing fields directly, so overriding a virtual property getter
        /// leaves the dirty check unchanged.
        /// </summary>
        private Int64ValueNode _id;
        private BooleanValueNode _isBlocked;
        private StringValueNode _code;
        private StringValueNode _displayName;
        private DateTimeValueNode _userMembershipDate;
        /// <summary>
        /// Id and MembershipId are separate Int64 nodes, and nothing here ties one to the other.
        /// </summary>
        private Int64ValueNode _membershipId;
        private StringValueNode _email;
        private BaseStateValueNode _state;
        private MembershipStateValueNode _membershipState;
        private DateTimeValueNode _registrationDate;

        /// <summary>
        /// The getter is public and the setter protected; the setter only replaces the field and
        /// does not register the new node as a child.
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get => _id;
            protected set => _id = value;
        }

        public virtual BooleanValueNode IsBlocked
        {
            get => _isBlocked;
            protected set => _isBlocked = value;
        }

        public virtual StringValueNode Code
        {
            get => _code;
            protected set => _code = value;
        }

        public virtual StringValueNode DisplayName
        {
            get => _displayName;
            protected set => _displayName = value;
        }

        public virtual DateTimeValueNode UserMembershipDate
        {
            get => _userMembershipDate;
            protected set => _userMembershipDate = value;
        }

        public virtual Int64ValueNode MembershipId
        {
            get => _membershipId;
            protected set => _membershipId = value;
        }

        public virtual StringValueNode Email
        {
            get => _email;
            protected set => _email = value;
        }

        public virtual BaseStateValueNode State
        {
            get => _state;
            protected set => _state = value;
        }

        public virtual MembershipStateValueNode MembershipState
        {
            get => _membershipState;
            protected set => _membershipState = value;
        }

        public virtual DateTimeValueNode RegistrationDate
        {
            get => _registrationDate;
            protected set => _registrationDate = value;
        }

        public override bool IsDirty
        {
            // True if the base or any of the ten nodes is dirty, checked in field order and
            // stopping at the first dirty one. Every field must be non-null, which the constructor
            // guarantees unless a derived class later assigns null through a setter.
            get => base.IsDirty || _id.IsDirty || _isBlocked.IsDirty || _code.IsDirty || _displayName.IsDirty || _userMembershipDate.IsDirty || _membershipId.IsDirty || _email.IsDirty || _state.IsDirty || _membershipState.IsDirty || _registrationDate.IsDirty;
        }

        /// <summary>
        ///   Creates a new UserManagementSearchQueryResultSetModel object.
        /// </summary>
        public UserManagementSearchQueryResultSetModelGenerated()
        {
            // Each node is assigned through its property before AddChildNode reads that property
            // back. A new field needs a pair of lines here and a term in IsDirty.
            Id = new Int64ValueNode();
            AddChildNode(Id);
            IsBlocked = new BooleanValueNode();
            AddChildNode(IsBlocked);
            Code = new StringValueNode();
            AddChildNode(Code);
            DisplayName = new StringValueNode();
            AddChildNode(DisplayName);
            UserMembershipDate = new DateTimeValueNode();
            AddChildNode(UserMembershipDate);
            MembershipId = new Int64ValueNode();
            AddChildNode(MembershipId);
            Email = new StringValueNode();
            AddChildNode(Email);
            State = new BaseStateValueNode();
            AddChildNode(State);
            MembershipState = new MembershipStateValueNode();
            AddChildNode(MembershipState);
            RegistrationDate = new DateTimeValueNode();
            AddChildNode(RegistrationDate);

            // The validator is attached after all ten children exist, and its generated OnValidate
            // accepts every row.
            Validator = new UserManagementSearchQueryResultSetModelValidator();
        }
    }
}
