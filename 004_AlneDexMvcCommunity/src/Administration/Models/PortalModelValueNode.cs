using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// Represents the PortalModel value container node/component.
    /// </summary>
    [Serializable]
    public class PortalModelValueNode : PortalModelValueNodeGenerated
    {
        /// <summary>
        /// Instantiates a new PortalModelValueNode.
        /// </summary>
        /// <returns>The PortalModelValueNode instance.</returns>
        public PortalModelValueNode() : base()
        { }

        /// <summary>
        /// Instantiates a new PortalModelValueNode.
        /// </summary>
        /// <param name="value">The value to carry.</param>
        public PortalModelValueNode(PortalModel value) : base(value)
        { }
    }
}
