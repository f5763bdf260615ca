/*
 * Concrete validator; the required-Name rule is in the generated OnValidate.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassModelValidator : Generated.DocumentsTypeClassModelValidatorGenerated
	{
		public DocumentsTypeClassModelValidator() : base()
		{ }
	}
}
