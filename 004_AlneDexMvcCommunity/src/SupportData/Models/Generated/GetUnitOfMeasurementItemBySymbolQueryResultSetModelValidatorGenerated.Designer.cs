using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetUnitOfMeasurementItemBySymbolQueryResultSetGenerated object's validator
	/// </summary>
	[Serializable]
	public abstract class GetUnitOfMeasurementItemBySymbolQueryResultSetModelValidatorGenerated : NodeValidator<GetUnitOfMeasurementItemBySymbolQueryResultSetModel>
	{
        #region Validation

        protected override bool OnValidate(GetUnitOfMeasurementItemBySymbolQueryResultSetModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
        #endregion
    }
}
