using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseLogSearchQueryParametersModelValidatorGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseLogSearchQueryParametersModelValidator : TermsOfUseLogSearchQueryParametersModelValidatorGenerated
    {
    }
}
