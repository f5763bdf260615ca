namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using AlneDex.CommonBusiness.Services.Contracts.Events;

    /// <summary>
    /// Collection of ordering value nodes whose item value is the nullable ordering enum, so an
    /// item can hold no ordering; all behavior comes from PrimitiveValueNodeCollectionBase.
    /// </summary>
    [Serializable]
    public class GetEventCatalogByTextOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetEventCatalogByTextOrderParamValueNode, GetEventCatalogByTextOrderParamDataContract?>
    {
        public GetEventCatalogByTextOrderParamValueNodeCollection()
            : base()
        {
        }
    }
}
