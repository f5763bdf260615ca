using System;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Inherits a validation that always returns true.
    /// </summary>
    [Serializable]
    public class AdInstanceDisplayModelValidator : Generated.AdInstanceDisplayModelValidatorGenerated
    {
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="AdInstanceDisplayModelValidator"/> class.
        /// </summary>
        public AdInstanceDisplayModelValidator() { }
        #endregion
    }
}
