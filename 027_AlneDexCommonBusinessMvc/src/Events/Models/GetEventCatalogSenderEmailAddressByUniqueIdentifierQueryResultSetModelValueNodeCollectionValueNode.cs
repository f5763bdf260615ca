/*
 * Concrete, partial collection value node for sender-email lookup result-set value nodes; its
 * public constructor makes the protected generated base constructor reachable.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

    [Serializable]
    public partial class GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated 
    {
        public GetEventCatalogSenderEmailAddressByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
