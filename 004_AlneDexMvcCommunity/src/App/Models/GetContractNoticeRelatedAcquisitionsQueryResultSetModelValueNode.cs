/*
 * Concrete value node for one contract-notice acquisitions row. Its two constructors forward to
 * the Generated base, one with no value and one with the given row.
 */
using System;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNode : GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNodeGenerated
    {
        public GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNode() { }
        public GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNode(GetContractNoticeRelatedAcquisitionsQueryResultSetModel value) : base(value) { }
    }
}
