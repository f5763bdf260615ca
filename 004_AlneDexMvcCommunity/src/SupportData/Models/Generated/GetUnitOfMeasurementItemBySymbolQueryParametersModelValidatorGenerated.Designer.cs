using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetUnitOfMeasurementItemBySymbolQueryParametersGenerated object's validator
	/// </summary>
	[Serializable]
	public abstract class GetUnitOfMeasurementItemBySymbolQueryParametersModelValidatorGenerated : NodeValidator<GetUnitOfMeasurementItemBySymbolQueryParametersModel>
	{
        #region Validation

        protected override bool OnValidate(GetUnitOfMeasurementItemBySymbolQueryParametersModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
        #endregion
    }
}
