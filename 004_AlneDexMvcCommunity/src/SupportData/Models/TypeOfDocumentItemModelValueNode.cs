/*
 * Value node wrapping one item model; the second constructor lets callers such as list cloning
 * wrap an existing model.
 */
using System;
using AlneDex.Mvc.Community.SupportData.Models.Generated;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class TypeOfDocumentItemModelValueNode : TypeOfDocumentItemModelValueNodeGenerated
	{
		public TypeOfDocumentItemModelValueNode()
		{
		}

		public TypeOfDocumentItemModelValueNode(TypeOfDocumentItemModel value)
			: base(value)
		{
		}
	}
}
