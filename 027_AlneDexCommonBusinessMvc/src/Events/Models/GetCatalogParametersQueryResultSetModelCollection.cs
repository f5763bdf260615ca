/*
 * Concrete collection of catalog-parameters result-set models; its public constructor makes the
 * protected base constructor reachable.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class GetCatalogParametersQueryResultSetModelCollection : GetCatalogParametersQueryResultSetModelCollectionGenerated 
    {
        public GetCatalogParametersQueryResultSetModelCollection()
        {
        }
    }
}
