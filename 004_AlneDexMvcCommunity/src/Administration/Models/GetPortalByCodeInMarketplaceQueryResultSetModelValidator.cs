/*
 * Concrete validator that the generated result-row constructor instantiates; OnValidate comes from
 * the generated base and returns true.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models.Generated;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class GetPortalByCodeInMarketplaceQueryResultSetModelValidator : GetPortalByCodeInMarketplaceQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Chains to the base constructor and adds nothing.
        /// </summary>
        public GetPortalByCodeInMarketplaceQueryResultSetModelValidator()
            : base() { }
    }
}
