/*
 * Concrete collection node of management-model value nodes, with an empty constructor over the
 * generated base.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassManagementModelValueNodeCollectionValueNode : Generated.DocumentsTypeClassManagementModelValueNodeCollectionValueNodeGenerated
	{
		public DocumentsTypeClassManagementModelValueNodeCollectionValueNode()
		{

		}
		
	}
}
