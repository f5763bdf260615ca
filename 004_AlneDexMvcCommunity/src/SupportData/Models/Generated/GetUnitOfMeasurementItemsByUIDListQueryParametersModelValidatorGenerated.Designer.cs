using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetUnitOfMeasurementItemsByUIDListQueryParametersGenerated object's validator
	/// </summary>
	[Serializable]
	public abstract class GetUnitOfMeasurementItemsByUIDListQueryParametersModelValidatorGenerated : NodeValidator<GetUnitOfMeasurementItemsByUIDListQueryParametersModel>
	{
        #region Validation

        protected override bool OnValidate(GetUnitOfMeasurementItemsByUIDListQueryParametersModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
        #endregion
    }
}
