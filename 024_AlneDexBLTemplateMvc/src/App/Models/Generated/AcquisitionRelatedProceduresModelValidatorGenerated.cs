using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.App.Models.Generated
{
    /// <summary>
    /// This class is generated automatically and should never be modified manually
    /// In order to extend this class by adding new members, use its derived class - AcquisitionRelatedProceduresModelValidator class (the non-generated apart).
    /// </summary>
    [Serializable]
    public abstract class AcquisitionRelatedProceduresModelValidatorGenerated : NodeValidator<AcquisitionRelatedProceduresModel>
    {
        /// <summary>
        /// Always returns true; the procedures model has no generated validation rules.
        /// </summary>
        protected override bool OnValidate(AcquisitionRelatedProceduresModel node)
        {
            bool retVal = true;
            return retVal;
        }
    }
}
