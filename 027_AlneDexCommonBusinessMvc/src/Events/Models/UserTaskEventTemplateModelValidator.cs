/*
 * Concrete validator that the template model's constructor attaches. Its three required-value
 * checks are in the base class.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable]
    public class UserTaskEventTemplateModelValidator : UserTaskEventTemplateModelValidatorGenerated
    {
    }
}
