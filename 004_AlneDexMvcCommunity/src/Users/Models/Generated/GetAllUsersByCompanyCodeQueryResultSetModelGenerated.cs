/*
 * Holds one row of the all-users-by-company-code result as a tree node whose six values (user id,
 * code, display name, user name, user type and email address) are each a child value node. The
 * constructor creates every value node, registers it with AddChildNode and then attaches the row
 * validator, so all fields are set before any property or IsDirty is read. IsDirty combines the
 * base flag with the flag of each child. The class is abstract and partial; the non-generated
 * GetAllUsersByCompanyCodeQueryResultSetModel derives from it and is the type the validator and
 * the collections are built on.
 */
using System;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// GetAllUsersByCompanyCodeQueryResultSetModelGenerated.
    /// </summary>
    [Serializable]
    public abstract partial class GetAllUsersByCompanyCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// Backing fields for the properties below; each is non-null once the constructor has run,
        /// and IsDirty reads all six without a null check.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _userId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _displayName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userName;
        private AlneDex.Mvc.Community.Users.Models.UserTypeValueNode _userType;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _emailAddress;
        
        /// <summary>
        /// GetAllUsersByCompanyCodeQueryResultSetModelGenerated default constructor.
        /// </summary>
        public GetAllUsersByCompanyCodeQueryResultSetModelGenerated()
            : base()
        {
            // Each node is assigned through the protected setter and then passed to AddChildNode;
            // the setter by itself only stores the reference, so a node replaced later through the
            // setter is not registered as a child by this code.
            this.UserId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            this.AddChildNode(this.UserId);
            this.Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Code);
            this.DisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.DisplayName);
            this.UserName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserName);
            this.UserType = new AlneDex.Mvc.Community.Users.Models.UserTypeValueNode();
            this.AddChildNode(this.UserType);
            this.EmailAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.EmailAddress);
            // Set after all children are added; the instance is the non-generated subclass of
            // GetAllUsersByCompanyCodeQueryResultSetModelValidatorGenerated, whose OnValidate
            // accepts every row.
            base.Validator = new GetAllUsersByCompanyCodeQueryResultSetModelValidator();
        }
        
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode UserId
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Code
        {
            get
            {
                return _code;
            }
            protected set
            {
                _code = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode DisplayName
        {
            get
            {
                return _displayName;
            }
            protected set
            {
                _displayName = value;
            }
        }
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserName
        {
            get
            {
                return _userName;
            }
            protected set
            {
                _userName = value;
            }
        }
        
        /// <summary>
        /// UserType is the project's own UserTypeValueNode rather than one of the library value
        /// nodes used for the other five properties.
        /// </summary>
        public virtual AlneDex.Mvc.Community.Users.Models.UserTypeValueNode UserType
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
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            protected set
            {
                _emailAddress = value;
            }
        }
        
        /// <summary>
        /// Gets whether a node has unsaved changes or not.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuit OR: base.IsDirty is checked first, then the children in
                // constructor order, and the first dirty one ends the check; for example a changed
                // UserName returns true without reading UserType or EmailAddress.
                return 	base.IsDirty
                || _userId.IsDirty
                || _code.IsDirty
                || _displayName.IsDirty
                || _userName.IsDirty
                || _userType.IsDirty
                || _emailAddress.IsDirty;
            }
        }
    }
}
