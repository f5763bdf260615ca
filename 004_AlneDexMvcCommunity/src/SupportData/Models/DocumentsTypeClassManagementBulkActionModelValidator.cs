/*
 * Concrete validator for the bulk-action model; its constructor only calls the generated base.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassManagementBulkActionModelValidator : Generated.DocumentsTypeClassManagementBulkActionModelValidatorGenerated
	{
		public DocumentsTypeClassManagementBulkActionModelValidator() : base()
		{ }
	}
}
