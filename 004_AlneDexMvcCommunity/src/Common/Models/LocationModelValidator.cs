/*
 * Concrete serializable validator attached by the location model, using the generated
 * required-field checks unchanged.
 */
using System;
using AlneDex.Mvc.Community.Common.Models.Generated;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class LocationModelValidator : LocationModelValidatorGenerated {}
}
