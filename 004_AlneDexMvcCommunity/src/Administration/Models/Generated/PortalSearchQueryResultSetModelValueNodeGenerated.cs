using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    /// <summary>
    /// Represents the PortalSearchQueryResultSetModel generated value container node/component.
    /// </summary>
    [Serializable]
    public abstract class PortalSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<PortalSearchQueryResultSetModel>
    {
        #region Ctor

        /// <summary>
        /// Instantiates a new PortalSearchQueryResultSetModelValueNode.
        /// </summary>
        /// <returns>The PortalSearchQueryResultSetModelValueNode instance.</returns>
        public PortalSearchQueryResultSetModelValueNodeGenerated() : base() 
        { }

        /// <summary>
        /// Instantiates a new PortalSearchQueryResultSetModelValueNode.
        /// </summary>
        /// <param name="value">The value to carry.</param>
        public PortalSearchQueryResultSetModelValueNodeGenerated(PortalSearchQueryResultSetModel value) : base(value)
        { }

        #endregion
    }
}
