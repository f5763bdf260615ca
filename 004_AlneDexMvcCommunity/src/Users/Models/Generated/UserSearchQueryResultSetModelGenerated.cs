/*
 * Holds the fields of a user search result as a tree of twelve value nodes, each behind a virtual
 * property with a protected setter. The constructor creates each node, assigns it through its
 * property and passes it to AddChildNode in field order. It then attaches a
 * UserSearchQueryResultSetModelValidator, whose inherited OnValidate returns true. IsDirty ORs the
 * base flag with each node's flag in the same order, so any changed field marks the result dirty.
 */
namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    
    using System;
    
    /// <summary>
    /// Abstract and serializable; it shares several field names and node types with the parameters
    /// model, but it orders them differently, adds Id, UserCode and VersionDate, and uses
    /// EmailAddress where the parameters model has Email.
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class UserSearchQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
		/// <summary>
		/// Address fields come first here, unlike in the parameters model, and this field order is
		/// also the order of the AddChildNode calls and the IsDirty checks.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _address;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _country;
		private GendersValueNode _gender;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _zipCode;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _province;
		/// <summary>
		/// Id is an Int64 node, and nothing in this class gives it a default or checks it.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _id;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _displayName;
		private UserTypeValueNode _userType;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;
		/// <summary>
		/// VersionDate is the only DateTime node in this model.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode _versionDate;
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _emailAddress;
		/// <summary>
		/// State uses the library's BaseStateValueNode, like the parameters model.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode _state;
        
        /// <summary>
        /// As in the parameters model, each property exposes the node reference publicly and lets
        /// only this class and its subclasses replace it; a replacement is not passed to
        /// AddChildNode.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Address
        {
            get
            {
                return this._address;
            }
            protected set
            {
                this._address = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Country
        {
            get
            {
                return this._country;
            }
            protected set
            {
                this._country = value;
            }
        }
        
        public virtual GendersValueNode Gender
        {
            get
            {
                return this._gender;
            }
            protected set
            {
                this._gender = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode ZipCode
        {
            get
            {
                return this._zipCode;
            }
            protected set
            {
                this._zipCode = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Province
        {
            get
            {
                return this._province;
            }
            protected set
            {
                this._province = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get
            {
                return this._id;
            }
            protected set
            {
                this._id = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisplayName
        {
            get
            {
                return this._displayName;
            }
            protected set
            {
                this._displayName = value;
            }
        }
        
        /// <summary>
        /// Declared as UserTypeValueNode, the same node type the parameters model uses for its
        /// user-type criterion.
        /// </summary>
        public virtual UserTypeValueNode UserType
        {
            get
            {
                return this._userType;
            }
            protected set
            {
                this._userType = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserCode
        {
            get
            {
                return this._userCode;
            }
            protected set
            {
                this._userCode = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode VersionDate
        {
            get
            {
                return this._versionDate;
            }
            protected set
            {
                this._versionDate = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EmailAddress
        {
            get
            {
                return this._emailAddress;
            }
            protected set
            {
                this._emailAddress = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode State
        {
            get
            {
                return this._state;
            }
            protected set
            {
                this._state = value;
            }
        }
        
        /// <summary>
        /// Returns true as soon as base.IsDirty or any of the twelve field nodes reports dirty,
        /// checked in field order. For example, if only UserType changed, the base and the seven
        /// fields before it are read, _userType returns true, and _userCode, _versionDate,
        /// _emailAddress and _state are skipped.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Each field is cast to NodeBase<INode> and dereferenced. A null field throws
                // NullReferenceException once evaluation reaches it, and a node outside that
                // hierarchy throws InvalidCastException.
                return (base.IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._address)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._country)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._gender)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._zipCode)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._province)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._id)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._displayName)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._userType)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._userCode)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._versionDate)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._emailAddress)).IsDirty || ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)(this._state)).IsDirty);
            }
        }
        
        /// <summary>
        /// Assigns each node through its virtual property before reading it back for AddChildNode,
        /// so the order within each pair matters, and a subclass getter override is already used
        /// here.
        /// </summary>
        public UserSearchQueryResultSetModelGenerated()
        {
            this.Address = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Address);
            this.Country = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Country);
            this.Gender = new GendersValueNode();
            this.AddChildNode(this.Gender);
            this.ZipCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.ZipCode);
            this.Province = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Province);
            this.Id = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.Id);
            this.DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DisplayName);
            this.UserType = new UserTypeValueNode();
            this.AddChildNode(this.UserType);
            this.UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserCode);
            this.VersionDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            this.AddChildNode(this.VersionDate);
            this.EmailAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.EmailAddress);
            this.State = new Fenlalio.CommonLibrary.MvcBase.Common.Models.BaseStateValueNode();
            this.AddChildNode(this.State);
            // Attached after all twelve children exist; the concrete
            // UserSearchQueryResultSetModelValidator inherits an OnValidate that returns true, so
            // no field value fails validation at this level.
            this.Validator = new AlneDex.Mvc.Community.Users.Models.UserSearchQueryResultSetModelValidator();
        }
    }
}
