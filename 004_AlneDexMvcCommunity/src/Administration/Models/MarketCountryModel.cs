/*
 * Concrete entity type that Clone creates; it adds nothing to the generated base's nodes, dirty
 * tracking or copying.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class MarketCountryModel : AlneDex.Mvc.Community.Administration.Models.Generated.MarketCountryModelGenerated
    {
    }
}
