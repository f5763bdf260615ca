/*
 * Abstract generated base for the management model collection: a NodeBase typed to
 * DocumentsTypeClassManagementModel, with only a protected empty constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassManagementModelCollectionGenerated : NodeBase<DocumentsTypeClassManagementModel>
	{
		protected DocumentsTypeClassManagementModelCollectionGenerated()
		{ }
	}
}
