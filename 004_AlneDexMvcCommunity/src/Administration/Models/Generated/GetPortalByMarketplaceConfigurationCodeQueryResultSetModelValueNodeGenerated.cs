/*
 * Declares the abstract base for a value node that wraps a
 * GetPortalByMarketplaceConfigurationCodeQueryResultSetModel, with a constructor that takes no
 * model and one that takes an initial model.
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
    public abstract partial class GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetPortalByMarketplaceConfigurationCodeQueryResultSetModel>
    {
        /// <summary>
        /// Creates the node without a model; the base constructor sets the initial state.
        /// </summary>
        public GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNodeGenerated()
            : base() { }

        /// <summary>
        /// Forwards value unchanged to MVCModelValueNodeBase, which decides how it is stored.
        /// </summary>
        public GetPortalByMarketplaceConfigurationCodeQueryResultSetModelValueNodeGenerated(GetPortalByMarketplaceConfigurationCodeQueryResultSetModel value)
            : base(value) { }
    }
}
