/*
 * Concrete query-parameters model; the generated base constructor creates and registers the
 * UniqueIdentifier string node and the GetAuditFields boolean node, then assigns this model's
 * validator.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel : GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelGenerated
    {
        public GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel() : base() { }
    }
}
