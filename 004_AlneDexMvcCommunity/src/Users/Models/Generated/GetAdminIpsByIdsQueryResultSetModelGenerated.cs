using System;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Class containing all data list information for GetAdminIpsByIdsQueryResultSetModel Class
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetAdminIpsByIdsQueryResultSetModelGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelBase
    {
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _iP;
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        //IP
        /// <summary>
        /// property that map IP Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode IP
        {
            get
            {
                return this._iP;
            }
            protected set
            {
                this._iP = value;
            }
        }
        //Name
        /// <summary>
        /// property that map Name Column in ResultSet
        ///<para>[direction(InputOutput), argumentName(null)]</para>
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return this._name;
            }
            protected set
            {
                this._name = value;
            }
        }
        
        /// <summary>
        /// Checks if node or any child node is dirty
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // A new column needs a term here too, or its changes will not show as dirty.
                return base.IsDirty ||
                this._iP.IsDirty ||
                this._name.IsDirty;
            }
        }
        /// <summary>
        /// Class Constructor
        /// </summary>
        public GetAdminIpsByIdsQueryResultSetModelGenerated() : 
                base()
        {
            // Both nodes are assigned before IsDirty can dereference them. Each one is registered
            // as a child straight after it is created.
            this.IP = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.IP);
            this.Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(this.Name);
            this.Validator = new AlneDex.Mvc.Community.Users.Models.GetAdminIpsByIdsQueryResultSetModelValidator();
        }
    }
}
