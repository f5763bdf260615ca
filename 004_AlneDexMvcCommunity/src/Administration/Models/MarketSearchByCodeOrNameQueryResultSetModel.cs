/*
 * Concrete by-code-or-name result-set row model. It adds no members, so its Id, Code, Name and
 * State nodes, its validator and its IsDirty come from the abstract parent.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    [global::System.SerializableAttribute()]
    public class MarketSearchByCodeOrNameQueryResultSetModel : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchByCodeOrNameQueryResultSetModelGenerated
    {
        public MarketSearchByCodeOrNameQueryResultSetModel()
             : base()
        {
        }
    }
}
