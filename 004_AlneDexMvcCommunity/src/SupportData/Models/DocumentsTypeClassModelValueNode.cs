/*
 * Concrete value node holding one document type class model; constructors defer to the generated
 * base.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassModelValueNode : Generated.DocumentsTypeClassModelValueNodeGenerated
	{
		public DocumentsTypeClassModelValueNode()
		{ }

		public DocumentsTypeClassModelValueNode(DocumentsTypeClassModel value) : base(value)
		{ }
		
	}
}
