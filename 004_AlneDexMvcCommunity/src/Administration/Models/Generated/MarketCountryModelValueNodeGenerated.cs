/*
 * Abstract value node for one MarketCountryModel on the entity base MVCEntityModelValueNodeBase;
 * both constructors forward to it unchanged.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class MarketCountryModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeBase<MarketCountryModel>
    {
        public MarketCountryModelValueNodeGenerated() : base() { }
        public MarketCountryModelValueNodeGenerated(MarketCountryModel value) 
            : base(value) {}
    }
}
