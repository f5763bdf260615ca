using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalSearchQueryResultSetModelValueNode container node/component.
    /// </summary>
    [Serializable]
    public class PortalSearchQueryResultSetModelValueNodeCollectionValueNode : PortalSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Instantiates a new PortalSearchQueryResultSetModelValueNodeCollectionValueNode.
        /// </summary>
        /// <returns>The PortalSearchQueryResultSetModelValueNodeCollectionValueNode instance.</returns>
        public PortalSearchQueryResultSetModelValueNodeCollectionValueNode() : base()
        { }
    }
}
