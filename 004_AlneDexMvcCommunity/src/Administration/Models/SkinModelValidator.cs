/*
 * Concrete SkinModel validator inheriting the generated required checks for five fields.
 */
using System;

using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class SkinModelValidator : SkinModelValidatorGenerated
    {
    }
}
