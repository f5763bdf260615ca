/*
 * Declares the abstract base for a value node wrapping a
 * GetMarketByCodeInMarketplaceQueryParametersModel, offering a constructor with no model and one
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
    public abstract partial class GetMarketByCodeInMarketplaceQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetMarketByCodeInMarketplaceQueryParametersModel>
    {
        /// <summary>
        /// Builds the node with no model; the base decides the initial state.
        /// </summary>
        public GetMarketByCodeInMarketplaceQueryParametersModelValueNodeGenerated()
            : base() { }

        /// <summary>
        /// Passes value unchanged to MVCModelValueNodeBase.
        /// </summary>
        public GetMarketByCodeInMarketplaceQueryParametersModelValueNodeGenerated(GetMarketByCodeInMarketplaceQueryParametersModel value)
            : base(value) { }
    }
}
