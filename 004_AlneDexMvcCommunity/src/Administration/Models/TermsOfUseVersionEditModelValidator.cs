/*
 * Concrete edit validator that adds no rules, so the generated OnValidate, which always returns
 * true, decides.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class TermsOfUseVersionEditModelValidator : TermsOfUseVersionEditModelValidatorGenerated 
    {
        #region Constructors

        public TermsOfUseVersionEditModelValidator() { }

        #endregion Constructors
    }
}
