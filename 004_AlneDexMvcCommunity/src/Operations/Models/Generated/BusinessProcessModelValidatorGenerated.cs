using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
	/// <summary>
	/// A validator for the BusinessProcess data.
	/// </summary>
	[Serializable]
	public abstract class BusinessProcessModelValidatorGenerated : NodeValidator<BusinessProcessModel>
	{
		protected override bool OnValidate(BusinessProcessModel node)
		{
			// No rules are checked, so every BusinessProcessModel passes validation.
			bool isValid = true;

			return isValid;
		}
	}
}
