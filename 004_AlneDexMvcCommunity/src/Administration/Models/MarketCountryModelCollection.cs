/*
 * Concrete collection of MarketCountryModel items over the abstract generated base.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class MarketCountryModelCollection : AlneDex.Mvc.Community.Administration.Models.Generated.MarketCountryModelCollectionGenerated
    {
    }
}
