/*
 * Abstract value node base that wraps one contract notice messages query parameters model via
 * MVCModelValueNodeBase.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.Serializable]
    public abstract class GetContractNoticeMessagesQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeMessagesQueryParametersModel>
    {
        public GetContractNoticeMessagesQueryParametersModelValueNodeGenerated()
            : base()
        {
        }
        /// <summary>
        /// Hands value to the base constructor unchanged; the other overload supplies none.
        /// </summary>
        public GetContractNoticeMessagesQueryParametersModelValueNodeGenerated(GetContractNoticeMessagesQueryParametersModel value)
            : base(value)
        {
        }
    }
}
