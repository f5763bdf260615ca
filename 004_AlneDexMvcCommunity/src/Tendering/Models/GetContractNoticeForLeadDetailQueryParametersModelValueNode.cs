using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// ValueNode wrapper class for GetContractNoticeForLeadDetailQueryParametersModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeForLeadDetailQueryParametersModelValueNode : GetContractNoticeForLeadDetailQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeForLeadDetailQueryParametersModelValueNode"/> class.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryParametersModelValueNode() : base() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeForLeadDetailQueryParametersModelValueNode" />.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryParametersModelValueNode(GetContractNoticeForLeadDetailQueryParametersModel value) : base(value) { }
    }
}
