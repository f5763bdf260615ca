using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalSearchQueryParametersModelValueNode container node/component.
    /// </summary>
    [Serializable]
    public class PortalSearchQueryParametersModelValueNodeCollectionValueNode : PortalSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Instantiates a new PortalSearchQueryParametersModelValueNodeCollectionValueNode.
        /// </summary>
        /// <returns>The PortalSearchQueryParametersModelValueNodeCollectionValueNode instance.</returns>
        public PortalSearchQueryParametersModelValueNodeCollectionValueNode() : base()
        { }
    }
}
