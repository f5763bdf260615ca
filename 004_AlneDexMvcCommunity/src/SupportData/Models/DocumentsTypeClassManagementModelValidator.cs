/*
 * Concrete validator for the management model; its checks live in the generated OnValidate.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassManagementModelValidator : Generated.DocumentsTypeClassManagementModelValidatorGenerated
	{
		public DocumentsTypeClassManagementModelValidator() : base()
		{ }
	}
}
