/*
 * Abstract value node base that wraps one before-interest query parameters model by deriving from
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
    public abstract class GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeMessagesBeforeInterestQueryParametersModel>
    {
        public GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNodeGenerated()
            : base()
        {
        }
        /// <summary>
        /// Passes value straight to the base constructor; the parameterless constructor above does
        /// the same with no value.
        /// </summary>
        public GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNodeGenerated(GetContractNoticeMessagesBeforeInterestQueryParametersModel value)
            : base(value)
        {
        }
    }
}
