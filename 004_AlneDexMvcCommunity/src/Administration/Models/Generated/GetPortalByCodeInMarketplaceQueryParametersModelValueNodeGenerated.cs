/*
 * Declares the abstract base for a value node wrapping a
 * GetPortalByCodeInMarketplaceQueryParametersModel, offering a constructor with no model and one
 * that takes an initial model.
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
    public abstract partial class GetPortalByCodeInMarketplaceQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetPortalByCodeInMarketplaceQueryParametersModel>
    {
        /// <summary>
        /// Builds the node with no model; the base decides the initial state.
        /// </summary>
        public GetPortalByCodeInMarketplaceQueryParametersModelValueNodeGenerated()
            : base() { }

        /// <summary>
        /// Passes value unchanged to MVCModelValueNodeBase.
        /// </summary>
        public GetPortalByCodeInMarketplaceQueryParametersModelValueNodeGenerated(GetPortalByCodeInMarketplaceQueryParametersModel value)
            : base(value) { }
    }
}
