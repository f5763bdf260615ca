/*
 * Holds one string value node, PortalCode, as a child of the model tree. IsDirty is true when the
 * base or PortalCode is dirty, and the constructor attaches a validator once the child is
 * registered.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract partial class GetPortalByMarketplaceConfigurationCodeQueryResultSetModelGenerated : MVCModelBase
    {
        
        /// <summary>
        /// Assigned once in the constructor and dereferenced by IsDirty, so it must not be replaced
        /// with null through the protected setter.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode _portalCode;
        
        public virtual Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PortalCode
        {
            get
            {
                return _portalCode;
            }
            protected set
            {
                _portalCode = value;
            }
        }

        /// <summary>
        /// Short-circuits: PortalCode is checked only when base.IsDirty is false.
        /// </summary>
        public override bool IsDirty => base.IsDirty || 
             _portalCode.IsDirty;
	   
        public GetPortalByMarketplaceConfigurationCodeQueryResultSetModelGenerated()
            : base()
        {
            #region Value node creation
            PortalCode = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            // PortalCode was assigned on the line above, so the child registered is the new node,
            // not null.
            this.AddChildNode(PortalCode);
            #endregion
            this.Validator = new GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValidator();
        }
    }
}
