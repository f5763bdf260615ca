/*
 * A validation base for SkinLogoUploaderModel whose OnValidate returns true for every node without
 * reading any of its properties.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Administration.Models.Generated
{
    [System.Serializable]
    public abstract class SkinLogoUploaderModelValidatorGenerated : NodeValidator<SkinLogoUploaderModel>
    {
        protected override bool OnValidate(SkinLogoUploaderModel node)
        {
            bool validateResult = true;
            return validateResult;
        }    
    }
}
