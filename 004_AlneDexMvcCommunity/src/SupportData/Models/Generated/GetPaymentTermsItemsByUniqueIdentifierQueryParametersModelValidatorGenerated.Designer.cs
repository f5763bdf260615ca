using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	/// <summary>
	/// Represents the GetPaymentTermsItemsByUniqueIdentifierQueryParametersGenerated object's validator
	/// </summary>
	[Serializable]
	public abstract class GetPaymentTermsItemsByUniqueIdentifierQueryParametersModelValidatorGenerated : NodeValidator<GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel>
	{
        #region Validation

        protected override bool OnValidate(GetPaymentTermsItemsByUniqueIdentifierQueryParametersModel node)
        {
            bool isValid = true;
            
            return isValid;
        }
        #endregion
    }
}
