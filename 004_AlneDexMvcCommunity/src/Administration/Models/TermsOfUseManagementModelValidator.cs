using System;
using AlneDex.Mvc.Community.Administration.Models.Generated;


namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// TermsOfUseManagementModelValidatorGenerated
    /// </summary>
    [Serializable]
    public class TermsOfUseManagementModelValidator : TermsOfUseManagementModelValidatorGenerated
    {
    }
}
