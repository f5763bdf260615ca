/*
 * Serializable skin menu model validator; its rules come from the generated base.
 */
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [System.Serializable]
    public class SkinMenuModelValidator : SkinMenuModelValidatorGenerated
    {
    }
}
