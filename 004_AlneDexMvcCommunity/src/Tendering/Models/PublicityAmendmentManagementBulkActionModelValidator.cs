using System;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// This is consumer model code. Consumer can put additional logic here.
    /// </summary>
    [Serializable]
    public class PublicityAmendmentManagementBulkActionModelValidator : PublicityAmendmentManagementBulkActionModelValidatorGenerated
    {
        /// <summary>
        /// The generated base accepts every model, so checks belong here.
        /// </summary>
        public PublicityAmendmentManagementBulkActionModelValidator()
        { }
    }
}
