/*
 * Concrete collection of active-markets result rows over the abstract generated base, with no
 * members of its own.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class MarketGetActiveMarketsQueryResultSetModelCollection : AlneDex.Mvc.Community.Administration.Models.Generated.MarketGetActiveMarketsQueryResultSetModelCollectionGenerated
    {
    }
}
