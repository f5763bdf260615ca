/*
 * Concrete collection over the unique-identifier query-parameters model; neither it nor its
 * generated base adds members, so all behaviour comes from NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelCollection : GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelCollectionGenerated
    {
        public GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelCollection() : base() { }
    }
}
