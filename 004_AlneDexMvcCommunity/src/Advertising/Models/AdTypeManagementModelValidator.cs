using System;
using AlneDex.Mvc.Community.Advertising.Models.Generated;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Represents the validator for the AdType Management model.
    /// </summary>
    [Serializable]
    public class AdTypeManagementModelValidator : AdTypeManagementModelValidatorGenerated
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AdTypeManagementModelValidator() : base()
        {
        }
    }
}
