/*
 * Validation base for the search parameters model. OnValidate returns true unconditionally, so
 * every parameters model passes.
 */
#region Using
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
#endregion Using

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassSearchQueryParametersModelValidatorGenerated
			: NodeValidator<DocumentsTypeClassSearchQueryParametersModel>
	{
		/// <summary>
		/// Checks no node; isValid is never set to false.
		/// </summary>
		protected override Boolean OnValidate(
				DocumentsTypeClassSearchQueryParametersModel node)
		{
			Boolean isValid = true;

			return isValid;
		}
	}
}
