/*
 * Models one portal result row with two string value nodes, Code and Name, each added as a child
 * of the model tree. IsDirty combines the base flag with both children, and the constructor
 * attaches the row's validator after the children exist.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract partial class GetPortalByCodeInMarketplaceQueryResultSetModelGenerated : MVCModelBase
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
        /// example, when base.IsDirty is true, neither child is read.
        /// </summary>
        public override bool IsDirty => base.IsDirty || 
             _code.IsDirty || 
             _name.IsDirty;
	   
        public GetPortalByCodeInMarketplaceQueryResultSetModelGenerated()
            : base()
        {
            #region Value node creation
            // Each property is assigned before its AddChildNode call, so the node registered is
            // the fresh instance, not null.
            Code = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Code);
            Name = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.AddChildNode(Name);
            #endregion
            this.Validator = new GetPortalByCodeInMarketplaceQueryResultSetModelValidator();
        }
    }
}
