/*
 * Abstract value node base that wraps one contract notice messages query result set model via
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
    public abstract class GetContractNoticeMessagesQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeMessagesQueryResultSetModel>
    {
        public GetContractNoticeMessagesQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }
        /// <summary>
        /// Passes value to the base constructor unchanged; the parameterless overload passes none.
        /// </summary>
        public GetContractNoticeMessagesQueryResultSetModelValueNodeGenerated(GetContractNoticeMessagesQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
