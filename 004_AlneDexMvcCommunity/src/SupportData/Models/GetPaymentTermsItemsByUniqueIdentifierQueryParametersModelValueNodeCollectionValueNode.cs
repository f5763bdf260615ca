/*
 * Concrete collection of unique-identifier query-parameters value nodes, typed by both the
 * value-node class and the model it wraps; it adds nothing to MVCModelValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode : GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNodeCollectionValueNode() : base() { }
    }
}
