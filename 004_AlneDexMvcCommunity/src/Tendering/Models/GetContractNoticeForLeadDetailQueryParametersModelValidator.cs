using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Validator class for GetContractNoticeForLeadDetailQueryParametersModel class. 
    /// </summary>
    [Serializable]
    public class GetContractNoticeForLeadDetailQueryParametersModelValidator : GetContractNoticeForLeadDetailQueryParametersModelValidatorGenerated
    {
   
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeForLeadDetailQueryParametersModelValidator"/> class.
        /// </summary>
        public GetContractNoticeForLeadDetailQueryParametersModelValidator() : base() { }
    }
}
