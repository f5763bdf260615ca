/*
 * Abstract generated base for the document type class collection, a NodeBase of
 * DocumentsTypeClassModel.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassModelCollectionGenerated : NodeBase<DocumentsTypeClassModel>
	{
		protected DocumentsTypeClassModelCollectionGenerated()
		{ }
	}
}
