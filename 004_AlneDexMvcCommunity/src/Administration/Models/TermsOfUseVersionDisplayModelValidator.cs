/*
 * Concrete display validator that adds no rules, so the generated OnValidate, which always returns
 * true, decides.
 */
using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public partial class TermsOfUseVersionDisplayModelValidator : TermsOfUseVersionDisplayModelValidatorGenerated 
    {
        #region Constructors

        public TermsOfUseVersionDisplayModelValidator() { }

        #endregion Constructors
    }
}
