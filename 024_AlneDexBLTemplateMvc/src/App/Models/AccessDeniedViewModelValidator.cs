using System;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.App.Models
{
    /// <summary>
    /// This class is generated automatically. Use it add additional validation rules, that are not supposed to be generated through normal route.
    /// </summary>
    [Serializable]
    public class AccessDeniedViewModelValidator : AccessDeniedViewModelValidatorGenerated
    {
        #region Constructors
        /// <summary>
        /// Adds no rules, so validation still always passes through the generated base.
        /// </summary>
        public AccessDeniedViewModelValidator()
            : base()
        {
        }
        #endregion
    }
}
