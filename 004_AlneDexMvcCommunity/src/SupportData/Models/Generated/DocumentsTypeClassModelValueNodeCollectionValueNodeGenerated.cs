/*
 * Abstract generated base for collections of document type class value nodes, using the entity
 * variant of the collection base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<DocumentsTypeClassModelValueNode, DocumentsTypeClassModel>
	{
		protected DocumentsTypeClassModelValueNodeCollectionValueNodeGenerated()
		{ }

	}
}
