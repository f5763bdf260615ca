/*
 * Concrete collection of management models; adds nothing to the generated NodeBase subclass.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassManagementModelCollection : Generated.DocumentsTypeClassManagementModelCollectionGenerated
	{
		public DocumentsTypeClassManagementModelCollection()
		{ }
	}
}
