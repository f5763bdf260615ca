/*
 * Concrete value node for the catalog-parameters result-set model.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class GetCatalogParametersQueryResultSetModelValueNode : GetCatalogParametersQueryResultSetModelValueNodeGenerated 
    {
        public GetCatalogParametersQueryResultSetModelValueNode()
        {
        }
    
        /// <summary>
        /// Forwards the initial model to the base constructor unchanged, with no null check.
        /// </summary>
        public GetCatalogParametersQueryResultSetModelValueNode(GetCatalogParametersQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
