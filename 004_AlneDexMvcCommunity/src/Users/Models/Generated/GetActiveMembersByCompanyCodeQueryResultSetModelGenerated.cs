/*
 * Holds one row of the active-members-by-company-code result set as ten value nodes, one per
 * column, each kept in a private field and exposed through a virtual property with a protected
 * setter. The constructor creates every node, passes each to AddChildNode in column order and then
 * attaches the row validator, so all ten fields are non-null once construction finishes. IsDirty
 * combines the base flag with each column node's flag, so a change to any one column makes the
 * whole row report dirty. The class is abstract; GetActiveMembersByCompanyCodeQueryResultSetModel
 * is the concrete subclass that adds nothing.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Class containing all data list information for GetActiveMembersByCompanyCodeQueryResultSetModel Class
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveMembersByCompanyCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// UserId is the only 64-bit integer column; every other column is a StringValueNode except
        /// Title.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode _userId;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userName;
        /// <summary>
        /// Title is the one column typed with TitlesValueNode from Users.Models.Common instead of a
        /// library string node.
        /// </summary>
        private AlneDex.Mvc.Community.Users.Models.Common.TitlesValueNode _title;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userDisplayName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _jobTitle;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _emailAddress;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _phoneNumber;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mobilePhoneNumber;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _faxNumber;
        //UserId
        /// <summary>
        /// property that map UserId Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode UserId
        {
            // Returns the node itself, not its value, so callers read and change the column
            // through this node; in the shown code only the constructor assigns it, so the same
            // node is returned for the model's lifetime.
            get
            {
                return this._userId;
            }
            // Protected, so only this class and its subclasses can replace the node; a node set
            // here after construction is not passed to AddChildNode, unlike the one the
            // constructor creates.
            protected set
            {
                this._userId = value;
            }
        }
        //UserCode
        /// <summary>
        /// property that map UserCode Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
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
        //UserName
        /// <summary>
        /// property that map UserName Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserName
        {
            get
            {
                return this._userName;
            }
            protected set
            {
                this._userName = value;
            }
        }
        //Title
        /// <summary>
        /// property that map Title Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
        public virtual AlneDex.Mvc.Community.Users.Models.Common.TitlesValueNode Title
        {
            // Callers get a TitlesValueNode here, so they see that type's members rather than
            // those of a plain StringValueNode.
            get
            {
                return this._title;
            }
            protected set
            {
                this._title = value;
            }
        }
        //UserDisplayName
        /// <summary>
        /// property that map UserDisplayName Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UserDisplayName
        {
            get
            {
                return this._userDisplayName;
            }
            protected set
            {
                this._userDisplayName = value;
            }
        }
        //JobTitle
        /// <summary>
        /// property that map JobTitle Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode JobTitle
        {
            get
            {
                return this._jobTitle;
            }
            protected set
            {
                this._jobTitle = value;
            }
        }
        //EmailAddress
        /// <summary>
        /// property that map EmailAddress Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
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
        //PhoneNumber
        /// <summary>
        /// property that map PhoneNumber Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PhoneNumber
        {
            get
            {
                return this._phoneNumber;
            }
            protected set
            {
                this._phoneNumber = value;
            }
        }
        //MobilePhoneNumber
        /// <summary>
        /// property that map MobilePhoneNumber Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MobilePhoneNumber
        {
            get
            {
                return this._mobilePhoneNumber;
            }
            protected set
            {
                this._mobilePhoneNumber = value;
            }
        }
        //FaxNumber
        /// <summary>
        /// property that map FaxNumber Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode FaxNumber
        {
            get
            {
                return this._faxNumber;
            }
            // Like the other setters, this accepts null without a check; a null here breaks the
            // IsDirty getter, which reads every field.
            protected set
            {
                this._faxNumber = value;
            }
        }
        
        /// <summary>
        /// Checks if node or any child node is dirty
        /// </summary>
        public override bool IsDirty
        {
            // Reads the private fields, not the virtual properties, so a subclass that overrides a
            // property getter does not change which nodes are checked here.
            get
            {
                // The || chain short-circuits: base.IsDirty is tested first, then the columns in
                // declaration order, and it stops at the first true. Every field must be non-null;
                // if one is null and no earlier check returned true, this throws
                // NullReferenceException.
                return base.IsDirty ||
                this._userId.IsDirty ||
                this._userCode.IsDirty ||
                this._userName.IsDirty ||
                this._title.IsDirty ||
                this._userDisplayName.IsDirty ||
                this._jobTitle.IsDirty ||
                this._emailAddress.IsDirty ||
                this._phoneNumber.IsDirty ||
                this._mobilePhoneNumber.IsDirty ||
                this._faxNumber.IsDirty;
            }
        }
        /// <summary>
        /// Class Constructor
        /// </summary>
        public GetActiveMembersByCompanyCodeQueryResultSetModelGenerated() : 
                base()
        {
            // Each node is assigned through its virtual property setter, so any subclass override
            // of a setter runs here, before the subclass's own constructor body.
            this.UserId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode();
            // AddChildNode is called right after each node is created, in column order from UserId
            // to FaxNumber; reordering these pairs changes the order in which the children are
            // added.
            this.AddChildNode(this.UserId);
            this.UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserCode);
            this.UserName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserName);
            // Title is the only column built from a type defined in this project rather than the
            // library's value node types.
            this.Title = new AlneDex.Mvc.Community.Users.Models.Common.TitlesValueNode();
            this.AddChildNode(this.Title);
            this.UserDisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserDisplayName);
            this.JobTitle = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.JobTitle);
            this.EmailAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.EmailAddress);
            this.PhoneNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.PhoneNumber);
            this.MobilePhoneNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MobilePhoneNumber);
            this.FaxNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.FaxNumber);
            // Assigned last, once every column node exists. The concrete validator inherits
            // OnValidate unchanged, and that method returns true for any row, so no column rules
            // apply until the concrete validator gains an override.
            this.Validator = new AlneDex.Mvc.Community.Users.Models.GetActiveMembersByCompanyCodeQueryResultSetModelValidator();
        }
    }
}
