/*
 * Concrete feedback info validator. All its rules come unchanged from the generated base class.
 */
using System;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;

namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    [System.Serializable]
    public class TotalFeedbackInfoModelValidator : TotalFeedbackInfoModelValidatorGenerated
    {
    }
}
