using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Collection class for GetContractNoticeForLeadDetailQueryParametersModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeForLeadDetailQueryParametersModelCollection : GetContractNoticeForLeadDetailQueryParametersModelCollectionGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeForLeadDetailQueryParametersModelCollection"/> class.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryParametersModelCollection() : base() { }


    }
}
