/*
 * Concrete collection of document type class models over the generated NodeBase.
 */
using System;

namespace AlneDex.Mvc.Community.SupportData.Models
{
	[Serializable]
	public class DocumentsTypeClassModelCollection : Generated.DocumentsTypeClassModelCollectionGenerated
	{
		public DocumentsTypeClassModelCollection()
		{ }
	}
}
