using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalSearchQueryParametersModel value container node/component.
    /// </summary>
    [Serializable]
    public class PortalSearchQueryParametersModelValueNode : PortalSearchQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Instantiates a new PortalSearchQueryParametersModelValueNode.
        /// </summary>
        /// <returns>The PortalSearchQueryParametersModelValueNode instance.</returns>
        public PortalSearchQueryParametersModelValueNode() : base()
        { }

        /// <summary>
        /// Instantiates a new PortalSearchQueryParametersModelValueNode.
        /// </summary>
        /// <param name="value">The value to carry.</param>
        public PortalSearchQueryParametersModelValueNode(PortalSearchQueryParametersModel value) : base(value)
        { }
    }
}
