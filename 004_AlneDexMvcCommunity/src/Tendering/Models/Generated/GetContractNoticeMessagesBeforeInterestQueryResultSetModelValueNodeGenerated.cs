/*
 * Abstract value node base that wraps one before-interest query result set model through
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
    public abstract class GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeMessagesBeforeInterestQueryResultSetModel>
    {
        public GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }
        /// <summary>
        /// Forwards value unchanged to the base constructor, while the parameterless overload calls
        /// the base with no value.
        /// </summary>
        public GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNodeGenerated(GetContractNoticeMessagesBeforeInterestQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
