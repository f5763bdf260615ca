using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Model class for GetContractNoticeForLeadDetailQueryParametersModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeForLeadDetailQueryParametersModel : GetContractNoticeForLeadDetailQueryParametersModelGenerated
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeForLeadDetailQueryParametersModel"/> class.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryParametersModel() : base() { }
    }
}
