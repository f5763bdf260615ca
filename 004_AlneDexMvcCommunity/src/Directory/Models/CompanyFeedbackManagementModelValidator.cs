using AlneDex.Mvc.Community.Directory.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// CompanyFeedbackManagementModel class validator
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackManagementModelValidator : CompanyFeedbackManagementModelValidatorGenerated
    {
    }
}
