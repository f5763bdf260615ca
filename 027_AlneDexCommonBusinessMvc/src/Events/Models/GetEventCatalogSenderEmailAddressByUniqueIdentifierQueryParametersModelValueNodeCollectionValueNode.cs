/*
 * Concrete collection value node for sender-email lookup parameters value nodes; its public
 * constructor makes the protected generated base constructor reachable.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public class GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated 
    {
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }
}
