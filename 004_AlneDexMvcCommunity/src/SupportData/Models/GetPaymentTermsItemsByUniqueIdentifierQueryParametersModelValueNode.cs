/*
 * Concrete value node that wraps one unique-identifier query-parameters model; both constructors
 * only forward to the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
    [Serializable]
    public class GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNode : GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNodeGenerated
    {
        public GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNode() : base() { }
        /// <summary>
        /// Passes the model straight through the generated constructor to MVCModelValueNodeBase,
        /// which receives it.
        /// </summary>
        public GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValueNode(GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel value) : base(value) { }
    }
}
