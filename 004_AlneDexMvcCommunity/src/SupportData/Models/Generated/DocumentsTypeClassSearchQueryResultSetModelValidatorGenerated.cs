/*
 * Validation base for result rows. OnValidate returns true unconditionally, so every row passes.
 */
#region Using
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
#endregion Using

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassSearchQueryResultSetModelValidatorGenerated : NodeValidator<DocumentsTypeClassSearchQueryResultSetModel>
	{
		protected override Boolean OnValidate(DocumentsTypeClassSearchQueryResultSetModel node)
		{
			Boolean isValid = true;

			return isValid;
		}
	}
}
