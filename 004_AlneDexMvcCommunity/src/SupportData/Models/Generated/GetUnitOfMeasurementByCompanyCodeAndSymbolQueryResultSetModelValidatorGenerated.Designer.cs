using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetGenerated object's validator
	/// </summary>
	[Serializable]
	public abstract class GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModelValidatorGenerated : NodeValidator<GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel>
	{
        #region Validation

        protected override bool OnValidate(GetUnitOfMeasurementByCompanyCodeAndSymbolQueryResultSetModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
        #endregion
    }
}
