/*
 * Defines the abstract base for one user search result as a tree of thirteen typed value nodes,
 * from IsBlocked to State. Each node is exposed through a virtual property with a protected
 * setter. The constructor creates every node, registers it with AddChildNode and then installs a
 * UserSearchAllUsersQueryResultSetModelValidator, so a new instance already holds all its
 * children. IsDirty combines the inherited flag with every child's flag, so the model counts as
 * changed as soon as any one field does.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// AddChildNode, Validator and the base IsDirty used below are not declared here and come
    /// through MVCModelBase.
    /// </summary>
    [Serializable]
    public abstract class UserSearchAllUsersQueryResultSetModelGenerated : MVCModelBase
    {
        #region Children Declaration

        /// <summary>
        /// These fields are null until the constructor assigns them. IsDirty reads the fields
        /// directly rather than the virtual properties, so an overridden getter does not change how
        /// dirtiness is computed.
        /// </summary>
        private BooleanValueNode _isBlocked;
        private StringValueNode _address;
        private StringValueNode _country;
        private GendersValueNode _gender;
        private StringValueNode _zipCode;
        private StringValueNode _province;
        /// <summary>
        /// The identifier is held in a 64-bit integer node, unlike the string nodes used for the
        /// user code and the address fields.
        /// </summary>
        private Int64ValueNode _id;
        private StringValueNode _displayName;
        private UserTypeValueNode _userType;
        private StringValueNode _userCode;
        private DateTimeValueNode _versionDate;
        private StringValueNode _emailAddress;
        private BaseStateValueNode _state;
        #endregion

        #region Children

        /// <summary>
        /// Default Property
        /// </summary>
        public virtual BooleanValueNode IsBlocked
        {
            get { return _isBlocked; }
            // The setter only stores the field and, unlike the constructor, does not call
            // AddChildNode, so a node assigned later is not registered by this code. Assigning
            // null here makes IsDirty throw a NullReferenceException, because it dereferences
            // every field.
            protected set { _isBlocked = value; }
        }

        /// <summary>
        /// Address
        /// </summary>
        public virtual StringValueNode Address
        {
            get { return _address; }
            protected set { _address = value; }
        }

        /// <summary>
        /// Country
        /// </summary>
        public virtual StringValueNode Country
        {
            get { return _country; }
            protected set { _country = value; }
        }

        /// <summary>
        /// Default Property
        /// </summary>
        public virtual GendersValueNode Gender
        {
            get { return _gender; }
            protected set { _gender = value; }
        }

        /// <summary>
        /// ZipCode
        /// </summary>
        public virtual StringValueNode ZipCode
        {
            get { return _zipCode; }
            protected set { _zipCode = value; }
        }

        /// <summary>
        /// Province
        /// </summary>
        public virtual StringValueNode Province
        {
            get { return _province; }
            protected set { _province = value; }
        }

        /// <summary>
        /// Id
        /// </summary>
        public virtual Int64ValueNode Id
        {
            get { return _id; }
            protected set { _id = value; }
        }

        /// <summary>
        /// Displayed Name of the user
        /// </summary>
        public virtual StringValueNode DisplayName
        {
            get { return _displayName; }
            protected set { _displayName = value; }
        }

        /// <summary>
        /// Default Property
        /// </summary>
        public virtual UserTypeValueNode UserType
        {
            get { return _userType; }
            protected set { _userType = value; }
        }

        /// <summary>
        /// UserCode
        /// </summary>
        public virtual StringValueNode UserCode
        {
            get { return _userCode; }
            protected set { _userCode = value; }
        }

        /// <summary>
        /// VersionDate
        /// </summary>
        public virtual DateTimeValueNode VersionDate
        {
            get { return _versionDate; }
            protected set { _versionDate = value; }
        }

        /// <summary>
        /// Email Address
        /// </summary>
        public virtual StringValueNode EmailAddress
        {
            get { return _emailAddress; }
            protected set { _emailAddress = value; }
        }

        /// <summary>
        /// Default Property
        /// </summary>
        public virtual BaseStateValueNode State
        {
            get { return _state; }
            protected set { _state = value; }
        }

        /// <summary>
        /// Extends the inherited flag so that changes in any child node also mark this model as
        /// dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // This is a short-circuit OR. For example, if _isBlocked is dirty, the remaining
                // twelve children are not queried. The result is false only when the base and all
                // thirteen children are clean.
                return base.IsDirty
                    || _isBlocked.IsDirty
                    || _address.IsDirty
                    || _country.IsDirty
                    || _gender.IsDirty
                    || _zipCode.IsDirty
                    || _province.IsDirty
                    || _id.IsDirty
                    || _displayName.IsDirty
                    || _userType.IsDirty
                    || _userCode.IsDirty
                    || _versionDate.IsDirty
                    || _emailAddress.IsDirty
                    || _state.IsDirty;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructs new instance of <see cref="UserSearchAllUsersQueryResultSetModelGenerated"/> with its Validator
        /// and Children initialized.
        /// </summary>
        public UserSearchAllUsersQueryResultSetModelGenerated()
        {
            // Assignments go through the virtual properties, so a subclass override of a setter
            // runs here, before that subclass's own constructor body has run.
            IsBlocked = new BooleanValueNode();
            // Each node is registered immediately after it is created. Children are therefore
            // added in field order, with IsBlocked first and State last.
            AddChildNode(IsBlocked);
            
            Address = new StringValueNode();
            AddChildNode(Address);
            
            Country = new StringValueNode();
            AddChildNode(Country);
            
            Gender = new GendersValueNode();
            AddChildNode(Gender);
            
            ZipCode = new StringValueNode();
            AddChildNode(ZipCode);
            
            Province = new StringValueNode();
            AddChildNode(Province);
            
            Id = new Int64ValueNode();
            AddChildNode(Id);
            
            DisplayName = new StringValueNode();
            AddChildNode(DisplayName);
            
            UserType = new UserTypeValueNode();
            AddChildNode(UserType);
            
            UserCode = new StringValueNode();
            AddChildNode(UserCode);
            
            VersionDate = new DateTimeValueNode();
            AddChildNode(VersionDate);
            
            EmailAddress = new StringValueNode();
            AddChildNode(EmailAddress);
            
            State = new BaseStateValueNode();
            AddChildNode(State);
            

            // Validator is set last, after every child exists. It uses the concrete validator,
            // whose inherited OnValidate returns true without inspecting the node.
            Validator = new UserSearchAllUsersQueryResultSetModelValidator();
        }
        #endregion

    }
}
