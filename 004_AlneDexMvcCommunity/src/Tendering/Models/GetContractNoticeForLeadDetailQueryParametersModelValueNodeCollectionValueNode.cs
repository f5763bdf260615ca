using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Wrapper ValueNodeCollection class for GetContractNoticeForLeadDetailQueryParametersModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeForLeadDetailQueryParametersModelValueNodeCollectionValueNode : GetContractNoticeForLeadDetailQueryParametersModelValueNodeCollectionValueNodeGenerated
    {

           /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeForLeadDetailQueryParametersModelValueNodeCollectionValueNode"/> class.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryParametersModelValueNodeCollectionValueNode() : base() { }
    }
}
