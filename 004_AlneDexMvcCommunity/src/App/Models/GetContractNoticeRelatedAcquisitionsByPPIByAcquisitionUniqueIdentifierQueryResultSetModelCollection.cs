/*
 * Concrete collection class for the contract-notice results looked up by PPI and acquisition
 * identifier. It inherits everything from its Generated base and adds only a public parameterless
 * constructor.
 */
using System;
using System.Linq.Expressions;
using AlneDex.Mvc.Community.App.Models.Generated;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelCollection : GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelCollectionGenerated
    {
        public GetContractNoticeRelatedAcquisitionsByPPIByAcquisitionUniqueIdentifierQueryResultSetModelCollection() { }
    }
}
