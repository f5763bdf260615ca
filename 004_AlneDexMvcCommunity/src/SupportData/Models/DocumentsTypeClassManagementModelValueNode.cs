/*
 * Concrete value node holding one management model; both constructors defer to the generated base.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassManagementModelValueNode : Generated.DocumentsTypeClassManagementModelValueNodeGenerated
	{
		public DocumentsTypeClassManagementModelValueNode()
		{ }

		public DocumentsTypeClassManagementModelValueNode(DocumentsTypeClassManagementModel value) : base(value)
		{ }
		
	}
}
