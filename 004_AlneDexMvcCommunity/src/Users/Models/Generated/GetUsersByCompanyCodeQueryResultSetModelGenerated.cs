/*
 * Defines the base for a user row with an Int64 user id, three strings, a user type and a
 * membership state; the last two use value-node types from the shared MvcBase models library. Its
 * constructor creates and registers the six child nodes in declaration order, then attaches the
 * concrete validator. The other four classes are bases for the validator, for the value node that
 * takes a whole row, and for the two collection forms.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;


// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUsersByCompanyCodeQueryResultSetModelGenerated : MVCModelBase
    { 
        private Int64ValueNode _userId;
        private StringValueNode _userCode;
        private StringValueNode _userFirstLastName;
        private StringValueNode _userName;
        private UserTypeValueNode _userType;
        private MembershipStateValueNode _membershipState;
		/// <summary>
		/// True when the base reports changes or any of the six nodes does. A new field needs its
		/// node added here as well as in the constructor, or edits to it go unseen.
		/// </summary>
		public override bool IsDirty { get => base.IsDirty || _userId.IsDirty || _userCode.IsDirty || _userFirstLastName.IsDirty || _userName.IsDirty || _userType.IsDirty || _membershipState.IsDirty; }
		public virtual Int64ValueNode UserId { get { return _userId; } protected set { _userId = value; }}
		public virtual StringValueNode UserCode { get { return _userCode; } protected set { _userCode = value; }}
		public virtual StringValueNode UserFirstLastName { get { return _userFirstLastName; } protected set { _userFirstLastName = value; }}
		public virtual StringValueNode UserName { get { return _userName; } protected set { _userName = value; }}
		public virtual UserTypeValueNode UserType { get { return _userType; } protected set { _userType = value; }}
		public virtual MembershipStateValueNode MembershipState { get { return _membershipState; } protected set { _membershipState = value; }}
		/// <summary>
        /// Constructor.
        /// </summary>
        public GetUsersByCompanyCodeQueryResultSetModelGenerated()
        {
            // Each node is assigned through the protected setter and then passed to AddChildNode,
            // so all six are in the tree before Validator is set at the end.
            this.UserId = new Int64ValueNode();
            this.AddChildNode(this.UserId);
            this.UserCode = new StringValueNode();
            this.AddChildNode(this.UserCode);
            this.UserFirstLastName = new StringValueNode();
            this.AddChildNode(this.UserFirstLastName);
            this.UserName = new StringValueNode();
            this.AddChildNode(this.UserName);
            this.UserType = new UserTypeValueNode();
            this.AddChildNode(this.UserType);
            this.MembershipState = new MembershipStateValueNode();
            this.AddChildNode(this.MembershipState);
            this.Validator = new GetUsersByCompanyCodeQueryResultSetModelValidator();
    	}
    }
    
    
    [Serializable()]
    public abstract class GetUsersByCompanyCodeQueryResultSetModelValidatorGenerated : NodeValidator<GetUsersByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Accepts every row: retVal stays true because no field is checked here.
        /// </summary>
        protected override bool OnValidate(GetUsersByCompanyCodeQueryResultSetModel node)
        {
            var retVal = true;
            return retVal;
        }
    }
    
    
    [Serializable()]
    public abstract class GetUsersByCompanyCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetUsersByCompanyCodeQueryResultSetModel>
    {
        public GetUsersByCompanyCodeQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Hands the given row to the MVCModelValueNodeBase constructor; the parameterless overload
        /// leaves that to the base default.
        /// </summary>
        public GetUsersByCompanyCodeQueryResultSetModelValueNodeGenerated(GetUsersByCompanyCodeQueryResultSetModel value)
            : base(value)
        {
        }
    }
    
    
    [Serializable()]
    public abstract class GetUsersByCompanyCodeQueryResultSetModelCollectionGenerated : NodeBase<GetUsersByCompanyCodeQueryResultSetModel>
    {
    }
    
    
    [Serializable()]
    public abstract class GetUsersByCompanyCodeQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetUsersByCompanyCodeQueryResultSetModelValueNode, GetUsersByCompanyCodeQueryResultSetModel>
    {
    }
}
