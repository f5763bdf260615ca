using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Contract notice messages before interest query result set value node class
    /// </summary>
    [Serializable]
    public class GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode : GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Value node default constructor
        /// </summary>
        public GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode() : base ()
        { }

        /// <summary>
        /// Value node value constructor
        /// </summary>
        /// <param name="value">Query result set model value</param>
        public GetContractNoticeMessagesBeforeInterestQueryResultSetModelValueNode(GetContractNoticeMessagesBeforeInterestQueryResultSetModel value) : base(value)
        { }
    }
}
