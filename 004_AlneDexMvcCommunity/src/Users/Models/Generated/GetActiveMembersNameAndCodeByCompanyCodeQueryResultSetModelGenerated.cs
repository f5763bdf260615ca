using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Class containing all data list information for GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel Class
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userCode;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _userDisplayName;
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
        
        /// <summary>
        /// Checks if node or any child node is dirty
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any column added to this model needs its own term here, or edits to it will go
                // unseen.
                return base.IsDirty ||
                this._userCode.IsDirty ||
                this._userDisplayName.IsDirty;
            }
        }
        /// <summary>
        /// Class Constructor
        /// </summary>
        public GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelGenerated() : 
                base()
        {
            // Both nodes are created and registered before IsDirty can read them. IsDirty would
            // throw if either field were still null.
            this.UserCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserCode);
            this.UserDisplayName = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.UserDisplayName);
            this.Validator = new AlneDex.Mvc.Community.Users.Models.GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValidator();
        }
    }
}
