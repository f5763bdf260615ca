using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    /// <summary>
    /// This class is generated automatically and should never be modified manually
    /// In order to extend this class by adding new members, use its derived class - AcquisitionRelatedNoticesModelValidator class (the non-generated apart).
    /// </summary>
    [Serializable]
    public abstract class AcquisitionRelatedNoticesModelValidatorGenerated : NodeValidator<AcquisitionRelatedNoticesModel>
    {
        /// <summary>
        /// Always returns true; the notices model has no generated validation rules.
        /// </summary>
        protected override bool OnValidate(AcquisitionRelatedNoticesModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }
}
