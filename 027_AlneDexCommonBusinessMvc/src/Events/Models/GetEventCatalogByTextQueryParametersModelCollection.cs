/*
 * Concrete collection of text-search query parameters models; its public constructor makes the
 * protected base constructor reachable.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class GetEventCatalogByTextQueryParametersModelCollection : GetEventCatalogByTextQueryParametersModelCollectionGenerated 
    {
        public GetEventCatalogByTextQueryParametersModelCollection()
        {
        }
    }
}
