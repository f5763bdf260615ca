/*
 * Concrete collection value node for the contract-notice results looked up by PPI and acquisition
 * identifier. It adds only a public parameterless constructor to its Generated base.
 */
using System;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.App.Models.Generated;
using AlneDex.Mvc.Community.App.Security;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode : GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNode() { }
    }
}
