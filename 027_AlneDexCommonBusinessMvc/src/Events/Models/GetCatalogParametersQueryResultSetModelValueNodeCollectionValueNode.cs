/*
 * Concrete collection value node for catalog-parameters result-set value nodes; its public
 * constructor makes the protected base constructor reachable.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class GetCatalogParametersQueryResultSetModelValueNodeCollectionValueNode : GetCatalogParametersQueryResultSetModelValueNodeCollectionValueNodeGenerated 
    {
        public GetCatalogParametersQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
