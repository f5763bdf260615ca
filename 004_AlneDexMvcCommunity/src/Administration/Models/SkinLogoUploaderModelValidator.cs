/*
 * A concrete validator with no members that inherits an OnValidate which always returns true.
 */
using AlneDex.Mvc.Community.Administration.Models.Generated;

namespace AlneDex.Mvc.Community.Administration.Models
{
    [System.Serializable]
    public class SkinLogoUploaderModelValidator : SkinLogoUploaderModelValidatorGenerated
    {
    }
}
