/*
 * Concrete collection value node for contract-notice acquisitions rows. It adds only a public
 * parameterless constructor to its Generated base class.
 */
using System;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Community.App.Security;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNodeCollectionValueNode : GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetContractNoticeRelatedAcquisitionsQueryResultSetModelValueNodeCollectionValueNode() { }
    }
}
