/*
 * Defines the generated model for one GetLastModifiedUsersByCompany result row, which has four
 * children: UserId, UserType, UserMembershipState and UserMembershipDate. Each child is a
 * different node type, and the membership state node type comes from another library namespace.
 * The constructor creates each node, passes it to AddChildNode and then sets the row's concrete
 * validator. IsDirty ORs the base flag with all four child flags. The validator base accepts every
 * row, and the value node, collection and collection value node bases only bind these row types to
 * the library's generic node classes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Specialized;
using Fenlalio.CommonLibrary.MvcLib.Models;
using global::System.Linq;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetLastModifiedUsersByCompanyQueryResultSetModelGenerated : MVCModelBase
    {
        private Int64ValueNode _userId;

        /// <summary>
        /// UserTypeValueNode is used here without a namespace, so it must resolve through this
        /// namespace or one of the imported ones.
        /// </summary>
        private UserTypeValueNode _userType;

        /// <summary>
        /// The type is written with its full namespace because MembershipStateValueNode is not
        /// reachable through the using directives above.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode _userMembershipState;

        private DateTimeValueNode _userMembershipDate;

        public virtual Int64ValueNode UserId
        {
            get
            {
                return _userId;
            }
            protected set
            {
                _userId = value;
            }
        }
        public virtual UserTypeValueNode UserType
        {
            get
            {
                return _userType;
            }
            protected set
            {
                _userType = value;
            }
        }
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode UserMembershipState
        {
            get
            {
                return _userMembershipState;
            }
            protected set
            {
                _userMembershipState = value;
            }
        }
        public virtual DateTimeValueNode UserMembershipDate
        {
            get
            {
                return _userMembershipDate;
            }
            protected set
            {
                _userMembershipDate = value;
            }
        }
        /// <summary>
        /// There is one term for each field. A row where only UserMembershipDate changed reports
        /// dirty after three false checks. Every field must be non-null when this is read.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return base.IsDirty
                || _userId.IsDirty
                || _userType.IsDirty
                || _userMembershipState.IsDirty
                || _userMembershipDate.IsDirty;
            }
        }

        /// <summary>
        /// The nodes are created and registered in field order, and the validator is assigned last,
        /// once every property holds a node.
        /// </summary>
        public GetLastModifiedUsersByCompanyQueryResultSetModelGenerated()
        {
            UserId = new Int64ValueNode();
            this.AddChildNode(UserId);
            UserType = new UserTypeValueNode();
            this.AddChildNode(UserType);
            UserMembershipState = new Fenlalio.CommonLibrary.MvcBase.Common.Models.MembershipStateValueNode();
            this.AddChildNode(UserMembershipState);
            UserMembershipDate = new DateTimeValueNode();
            this.AddChildNode(UserMembershipDate);
            Validator = new GetLastModifiedUsersByCompanyQueryResultSetModelValidator();
        }
    }

    [Serializable]
    public abstract class GetLastModifiedUsersByCompanyQueryResultSetModelValidatorGenerated : NodeValidator<GetLastModifiedUsersByCompanyQueryResultSetModel>
    {
        /// <summary>
        /// The date and the membership state are not checked against each other or against any
        /// range. Every row passes.
        /// </summary>
        protected override Boolean OnValidate(GetLastModifiedUsersByCompanyQueryResultSetModel node)
        {
            var result = true;
            

            return result;
        }
    }

    [Serializable]
    public abstract class GetLastModifiedUsersByCompanyQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetLastModifiedUsersByCompanyQueryResultSetModel>
    {
        public GetLastModifiedUsersByCompanyQueryResultSetModelValueNodeGenerated()
        {
        }
        /// <summary>
        /// Wraps an existing result row by handing it to MVCModelValueNodeBase unchanged.
        /// </summary>
        public GetLastModifiedUsersByCompanyQueryResultSetModelValueNodeGenerated(GetLastModifiedUsersByCompanyQueryResultSetModel value)
            : base(value)
        {
        }
    }

    /// <summary>
    /// This class has no members of its own, and the derived collection class adds none, so all
    /// collection behaviour comes from NodeBase.
    /// </summary>
    [Serializable]
    public abstract class GetLastModifiedUsersByCompanyQueryResultSetModelCollectionGenerated : NodeBase<GetLastModifiedUsersByCompanyQueryResultSetModel>
    {
    }

    [Serializable]
    public abstract class GetLastModifiedUsersByCompanyQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetLastModifiedUsersByCompanyQueryResultSetModelValueNode, GetLastModifiedUsersByCompanyQueryResultSetModel>
    {
    }
}
