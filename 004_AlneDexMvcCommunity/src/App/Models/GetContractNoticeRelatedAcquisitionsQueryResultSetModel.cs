/*
 * Concrete contract-notice acquisitions row. The base constructor has already built both child
 * nodes and the validator before this empty constructor runs.
 */
using System;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetContractNoticeRelatedAcquisitionsQueryResultSetModel : GetContractNoticeRelatedAcquisitionsQueryResultSetModelGenerated
    {
        public GetContractNoticeRelatedAcquisitionsQueryResultSetModel() { }
    }
}
