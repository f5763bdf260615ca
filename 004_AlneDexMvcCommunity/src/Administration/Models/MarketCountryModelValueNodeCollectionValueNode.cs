/*
 * Concrete value-node collection over the entity-based generated base, adding no members of its
 * own.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class MarketCountryModelValueNodeCollectionValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.MarketCountryModelValueNodeCollectionValueNodeGenerated
    {
    }
}
