/*
 * Concrete HolidayEditModel validator. OnValidate comes from the base, which returns true for
 * every model.
 */
using System;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class HolidayEditModelValidator : Generated.HolidayEditModelValidatorGenerated
    { 
    }
}
