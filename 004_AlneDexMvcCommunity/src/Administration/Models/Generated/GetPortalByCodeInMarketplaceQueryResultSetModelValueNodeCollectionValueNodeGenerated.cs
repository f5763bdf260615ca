/*
 * Declares the abstract, serializable base for a collection of
 * GetPortalByCodeInMarketplaceQueryResultSetModelValueNode elements, each wrapping one
 * GetPortalByCodeInMarketplaceQueryResultSetModel row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract partial class GetPortalByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetPortalByCodeInMarketplaceQueryResultSetModelValueNode, GetPortalByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// Protected and empty; it only forwards to the MVCModelValueNodeCollectionBase
        /// constructor.
        /// </summary>
        protected GetPortalByCodeInMarketplaceQueryResultSetModelValueNodeCollectionValueNodeGenerated()
            : base() { }
    }
}
