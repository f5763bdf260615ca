using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Contract notice messages query result set value node class
    /// </summary>
    [Serializable]
    public class GetContractNoticeMessagesQueryResultSetModelValueNode : GetContractNoticeMessagesQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Value node default constructor
        /// </summary>
        public GetContractNoticeMessagesQueryResultSetModelValueNode() : base ()
        { }

        /// <summary>
        /// Value node value constructor
        /// </summary>
        /// <param name="value">Query result set model value</param>
        public GetContractNoticeMessagesQueryResultSetModelValueNode(GetContractNoticeMessagesQueryResultSetModel value) : base(value)
        { }
    }
}
