using System;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// Inherits a validation that always returns true.
    /// </summary>
    [Serializable]
    public class AdInstanceEditModelValidator : Generated.AdInstanceEditModelValidatorGenerated
    {
        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="AdInstanceEditModelValidator"/> class.
        /// </summary>
        public AdInstanceEditModelValidator() { }
        #endregion
    }
}
