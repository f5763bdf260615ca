/*
 * Concrete node collection of by-code-or-name result-set rows. It declares only a constructor and
 * relies on NodeBase for all behaviour.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [global::System.SerializableAttribute()]
    public class MarketSearchByCodeOrNameQueryResultSetModelCollection : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchByCodeOrNameQueryResultSetModelCollectionGenerated
    {
        public MarketSearchByCodeOrNameQueryResultSetModelCollection()
             : base()
        {
        }
    }
}
