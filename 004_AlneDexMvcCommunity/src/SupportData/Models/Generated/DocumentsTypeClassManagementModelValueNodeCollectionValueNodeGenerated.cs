/*
 * Abstract generated base for collections of management-model value nodes, typed by both the node
 * class and the model it wraps; its constructor is protected and empty.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<DocumentsTypeClassManagementModelValueNode, DocumentsTypeClassManagementModel>
	{
		protected DocumentsTypeClassManagementModelValueNodeCollectionValueNodeGenerated()
		{ }

	}
}
