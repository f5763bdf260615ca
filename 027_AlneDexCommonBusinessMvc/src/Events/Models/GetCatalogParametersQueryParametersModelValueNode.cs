/*
 * Concrete value node for the catalog-parameters query parameters model.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class GetCatalogParametersQueryParametersModelValueNode : GetCatalogParametersQueryParametersModelValueNodeGenerated 
    {
        public GetCatalogParametersQueryParametersModelValueNode()
        {
        }
    
        /// <summary>
        /// Forwards the initial model to the base constructor unchanged, with no null check.
        /// </summary>
        public GetCatalogParametersQueryParametersModelValueNode(GetCatalogParametersQueryParametersModel value)
            : base(value)
        {
        }
    }
}
