/*
 * Defines the abstract base of the user-id query result model, which carries a single
 * Int64ValueNode named Id. The constructor creates the node, registers it with AddChildNode and
 * then attaches a GetUserIdByCodeQueryResultSetModelValidator. IsDirty is true when the base model
 * or Id reports a change.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Extensions;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class GetUserIdByCodeQueryResultSetModelGenerated : MVCModelBase
    {
        #region Members
        Int64ValueNode _id;
        public virtual Int64ValueNode Id 
        { 
            get { return this._id; }
            protected set { this._id = value; } 
        }
        #endregion Members
        
        public override bool IsDirty 
        { 
            get 
            { 
                // Reads the backing field directly, so a derived class must not set Id to null, or
                // this check throws once the base reports clean.
                return
                    base.IsDirty
                    || this._id.IsDirty
                    || false; 
                
            }
        }
        
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public GetUserIdByCodeQueryResultSetModelGenerated()
        {
            this.Id = new Int64ValueNode();
            this.AddChildNode(this.Id);
            
            Validator = new GetUserIdByCodeQueryResultSetModelValidator();
        }
    }
}
