/*
 * Concrete, instantiable parameters model; constructing it runs the generated constructor, which
 * creates and registers Codes and attaches the validator.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Administration.Models.Generated;

using System.Xml.Serialization;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class GetPortalByCodeInMarketplaceQueryParametersModel : GetPortalByCodeInMarketplaceQueryParametersModelGenerated
    {
        public GetPortalByCodeInMarketplaceQueryParametersModel()
            : base() { }
    }
}
