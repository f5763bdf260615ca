/*
 * Concrete node collection of general market search parameter models. It declares only a
 * constructor and inherits the rest.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    [global::System.SerializableAttribute()]
    public class MarketSearchQueryParametersModelCollection : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchQueryParametersModelCollectionGenerated
    {
        public MarketSearchQueryParametersModelCollection()
             : base()
        {
        }
    }
}
