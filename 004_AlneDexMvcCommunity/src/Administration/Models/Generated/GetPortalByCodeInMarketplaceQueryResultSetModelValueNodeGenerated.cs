/*
 * Declares the abstract base for a value node wrapping one
 * GetPortalByCodeInMarketplaceQueryResultSetModel row, with a constructor that takes no row and
 * one that takes an initial row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract partial class GetPortalByCodeInMarketplaceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetPortalByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// Leaves the node without a row; the base sets its initial state.
        /// </summary>
        public GetPortalByCodeInMarketplaceQueryResultSetModelValueNodeGenerated()
            : base() { }

        /// <summary>
        /// Hands value unchanged to the base constructor.
        /// </summary>
        public GetPortalByCodeInMarketplaceQueryResultSetModelValueNodeGenerated(GetPortalByCodeInMarketplaceQueryResultSetModel value)
            : base(value) { }
    }
}
