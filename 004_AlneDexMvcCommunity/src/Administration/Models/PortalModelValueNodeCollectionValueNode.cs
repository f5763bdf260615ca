using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalModelValueNode container node/component.
    /// </summary>
    [Serializable]
    public class PortalModelValueNodeCollectionValueNode : PortalModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Instantiates a new PortalModelValueNodeCollectionValueNode.
        /// </summary>
        /// <returns>The PortalModelValueNodeCollectionValueNode instance.</returns>
        public PortalModelValueNodeCollectionValueNode() : base()
        { }
    }
}
