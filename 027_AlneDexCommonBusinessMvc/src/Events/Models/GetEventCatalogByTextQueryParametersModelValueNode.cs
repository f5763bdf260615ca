/*
 * Concrete value node for the text-search query parameters model.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class GetEventCatalogByTextQueryParametersModelValueNode : GetEventCatalogByTextQueryParametersModelValueNodeGenerated 
    {
        public GetEventCatalogByTextQueryParametersModelValueNode()
        {
        }
    
        /// <summary>
        /// Forwards the initial model to the base constructor unchanged, with no null check.
        /// </summary>
        public GetEventCatalogByTextQueryParametersModelValueNode(GetEventCatalogByTextQueryParametersModel value)
            : base(value)
        {
        }
    }
}
