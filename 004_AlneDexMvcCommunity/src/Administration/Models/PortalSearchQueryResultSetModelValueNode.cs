using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalSearchQueryResultSetModel value container node/component.
    /// </summary>
    [Serializable]
    public class PortalSearchQueryResultSetModelValueNode : PortalSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Instantiates a new PortalSearchQueryResultSetModelValueNode.
        /// </summary>
        /// <returns>The PortalSearchQueryResultSetModelValueNode instance.</returns>
        public PortalSearchQueryResultSetModelValueNode() : base()
        { }

        /// <summary>
        /// Instantiates a new PortalSearchQueryResultSetModelValueNode.
        /// </summary>
        /// <param name="value">The value to carry.</param>
        public PortalSearchQueryResultSetModelValueNode(PortalSearchQueryResultSetModel value) : base(value)
        { }
    }
}
