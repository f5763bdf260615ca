using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    /// <summary>
    /// This class is generated automatically and should never be modified manually
    /// In order to extend this class by adding new members, use its derived class - AccessDeniedViewModelValidator class (the non-generated apart).
    /// </summary>
    [Serializable]
    public abstract class AccessDeniedViewModelValidatorGenerated : NodeValidator<AccessDeniedViewModel>
    {
        /// <summary>
        /// Always returns true, so this model never fails validation at this level; extra rules go
        /// in the derived validator.
        /// </summary>
        protected override bool OnValidate(AccessDeniedViewModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }
}
