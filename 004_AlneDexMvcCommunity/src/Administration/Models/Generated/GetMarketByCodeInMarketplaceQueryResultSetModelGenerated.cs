/*
 * Models one result row with two string value nodes, Code and Name, each registered as a child of
 * the model tree. IsDirty combines the base flag with both children, and the constructor attaches
 * the row's validator after creating the children.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract partial class GetMarketByCodeInMarketplaceQueryResultSetModelGenerated : MVCModelBase
    {
        
        /// <summary>
        /// Like _name below, assigned once in the constructor and read unconditionally by IsDirty,
        /// so neither may be set to null through the protected setters.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _code;
        
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _name;
        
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

        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }

        /// <summary>
        /// Evaluated left to right with short-circuiting: base first, then Code, then Name; for
        /// example, when Code is dirty, Name is never checked.
        /// </summary>
        public override bool IsDirty => base.IsDirty || 
             _code.IsDirty || 
             _name.IsDirty;
	   
        public GetMarketByCodeInMarketplaceQueryResultSetModelGenerated()
            : base()
        {
            #region Value node creation
            // Each property is assigned before its AddChildNode call, so the node passed in is the
            // fresh instance, not null.
            Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Code);
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Name);
            #endregion
            this.Validator = new GetMarketByCodeInMarketplaceQueryResultSetModelValidator();
        }
    }
}
