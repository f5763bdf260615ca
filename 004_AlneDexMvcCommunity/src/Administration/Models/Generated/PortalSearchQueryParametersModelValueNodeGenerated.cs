using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents the PortalSearchQueryParametersModel generated value container node/component.
    /// </summary>
    [Serializable]
    public abstract class PortalSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<PortalSearchQueryParametersModel>
    {
        #region Ctor

        /// <summary>
        /// Instantiates a new PortalSearchQueryParametersModelValueNode.
        /// </summary>
        /// <returns>The PortalSearchQueryParametersModelValueNode instance.</returns>
        public PortalSearchQueryParametersModelValueNodeGenerated() : base() 
        { }

        /// <summary>
        /// Instantiates a new PortalSearchQueryParametersModelValueNode.
        /// </summary>
        /// <param name="value">The value to carry.</param>
        public PortalSearchQueryParametersModelValueNodeGenerated(PortalSearchQueryParametersModel value) : base(value)
        { }

        #endregion
    }
}
