/*
 * Concrete document type class entity; all members come from the generated base.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassModel : Generated.DocumentsTypeClassModelGenerated
	{
	}
}
