/*
 * Abstract collection base that types NodeBase to MarketCountryModel items.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [Serializable]
    public abstract class MarketCountryModelCollectionGenerated : NodeBase<MarketCountryModel>
    {
    }
}
