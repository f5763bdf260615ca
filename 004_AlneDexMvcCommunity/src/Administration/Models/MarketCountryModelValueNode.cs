/*
 * Concrete value node for one MarketCountryModel; both constructors are redeclared, since C# does
 * not inherit them, and forward unchanged.
 */
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class MarketCountryModelValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.MarketCountryModelValueNodeGenerated
    {
        public MarketCountryModelValueNode() : base() { }
        public MarketCountryModelValueNode(MarketCountryModel value) 
            : base(value) {}
    }
}
