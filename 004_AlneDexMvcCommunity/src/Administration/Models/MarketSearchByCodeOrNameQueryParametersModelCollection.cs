/*
 * Concrete node collection of by-code-or-name query parameter models. It adds nothing, so all
 * behaviour is that of the NodeBase-derived abstract parent.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [global::System.SerializableAttribute()]
    public class MarketSearchByCodeOrNameQueryParametersModelCollection : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchByCodeOrNameQueryParametersModelCollectionGenerated
    {
        public MarketSearchByCodeOrNameQueryParametersModelCollection()
             : base()
        {
        }
    }
}
