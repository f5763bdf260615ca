/*
 * Validator the template model's generated constructor assigns; inherits OnValidate unchanged.
 */
using AlneDex.Mvc.Community.Events.Models.Generated;
using System;

namespace AlneDex.Mvc.Community.Events.Models
{
    [Serializable]
    public class TemplateGeneralVariablesModelValidator : TemplateGeneralVariablesModelValidatorGenerated
    {
    }
}
