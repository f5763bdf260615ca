/*
 * Concrete collection node of document type class value nodes over the generated entity collection
 * base.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassModelValueNodeCollectionValueNode : Generated.DocumentsTypeClassModelValueNodeCollectionValueNodeGenerated
	{
		public DocumentsTypeClassModelValueNodeCollectionValueNode()
		{

		}
		
	}
}
