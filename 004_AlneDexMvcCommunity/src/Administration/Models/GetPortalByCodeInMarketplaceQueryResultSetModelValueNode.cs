/*
 * Concrete value node for GetPortalByCodeInMarketplaceQueryResultSetModel rows that can be
 * instantiated, unlike its abstract generated base.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models.Generated;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class GetPortalByCodeInMarketplaceQueryResultSetModelValueNode : GetPortalByCodeInMarketplaceQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Builds the node with no row through the base.
        /// </summary>
        public GetPortalByCodeInMarketplaceQueryResultSetModelValueNode()
            : base() { }

        /// <summary>
        /// Passes the row on to the generated base, which forwards it to MVCModelValueNodeBase.
        /// </summary>
        public GetPortalByCodeInMarketplaceQueryResultSetModelValueNode(GetPortalByCodeInMarketplaceQueryResultSetModel value)
            : base(value) { }
    }
}
