/*
 * Concrete value-node collection that adds nothing to its generated base; it lets that abstract
 * type be created with new and serialized, and all collection behaviour is inherited.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNodeCollectionValueNode : GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetPaymentTermsItemsByExternalIdQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }
}
