/*
 * Declares the abstract base for a value node wrapping one
 * GetMarketByCodeInMarketplaceQueryResultSetModel row, with a constructor that takes no row and
 * one that takes an initial row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.TypeUtility;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract partial class GetMarketByCodeInMarketplaceQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetMarketByCodeInMarketplaceQueryResultSetModel>
    {
        /// <summary>
        /// Leaves the node without a row; the base sets its initial state.
        /// </summary>
        public GetMarketByCodeInMarketplaceQueryResultSetModelValueNodeGenerated()
            : base() { }

        /// <summary>
        /// Hands value unchanged to the base constructor, which decides how it is stored.
        /// </summary>
        public GetMarketByCodeInMarketplaceQueryResultSetModelValueNodeGenerated(GetMarketByCodeInMarketplaceQueryResultSetModel value)
            : base(value) { }
    }
}
