/*
 * Holds one row of the active-users-by-company-code result set as four string value nodes (user
 * code, display name, email address and mobile phone number). Each node sits in a private field
 * behind a virtual property with a protected setter. The constructor creates each node, passes it
 * to AddChildNode in that order and then attaches the row validator. IsDirty combines the base
 * flag with the four column flags, so any one changed column makes the row report dirty.
 */
using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Class containing all data list information for GetActiveUsersByCompanyCodeQueryResultSetModel Class
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveUsersByCompanyCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        /// <summary>
        /// All four columns here are StringValueNode; unlike the active-members row, there is no
        /// numeric id column and no Title column.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userDisplayName;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _emailAddress;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _mobilePhoneNumber;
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
            // Only the constructor assigns this in the shown code; a node set here later is not
            // passed to AddChildNode.
            protected set
            {
                this._userCode = value;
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
        //MobilePhoneNumber
        /// <summary>
        /// property that map MobilePhoneNumber Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode MobilePhoneNumber
        {
            get
            {
                // Returns the node, not a string, so the number is read or changed through the
                // node.
                return this._mobilePhoneNumber;
            }
            protected set
            {
                this._mobilePhoneNumber = value;
            }
        }
        
        /// <summary>
        /// Checks if node or any child node is dirty
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Short-circuits left to right and reads the fields directly, so each field must
                // be non-null; a null stored through a protected setter makes this throw
                // NullReferenceException unless an earlier check returned true.
                return base.IsDirty ||
                this._userCode.IsDirty ||
                this._userDisplayName.IsDirty ||
                this._emailAddress.IsDirty ||
                this._mobilePhoneNumber.IsDirty;
            }
        }
        /// <summary>
        /// Class Constructor
        /// </summary>
        public GetActiveUsersByCompanyCodeQueryResultSetModelGenerated() : 
                base()
        {
            // Assigned through the virtual setters, so any subclass override of a setter runs
            // during base construction.
            this.UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            // AddChildNode is called once per column right after its node is created, in
            // declaration order.
            this.AddChildNode(this.UserCode);
            this.UserDisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserDisplayName);
            this.EmailAddress = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.EmailAddress);
            this.MobilePhoneNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.MobilePhoneNumber);
            // Assigned after all four nodes exist; the concrete validator's inherited OnValidate
            // returns true for any row.
            this.Validator = new AlneDex.Mvc.Community.Users.Models.GetActiveUsersByCompanyCodeQueryResultSetModelValidator();
        }
    }
}
