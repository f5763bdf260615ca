using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassManagementModelValidatorGenerated : NodeValidator<DocumentsTypeClassManagementModel>
	{
		/// <summary>
		/// Provides a base class for all validators
		/// </summary>
		/// <param name="node">The node being validated</param>
		/// <returns>The bool result of the validation</returns>
		protected override Boolean OnValidate(DocumentsTypeClassManagementModel node)
		{
			// Always true: this model has no rules of its own yet.
			Boolean result = true;



			return result;
		}
	}
}
