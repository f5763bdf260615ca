/*
 * Abstract tree-node base typed to the search parameters model, declaring no members of its own.
 */
#region Using
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
#endregion Using

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassSearchQueryParametersModelCollectionGenerated
			: NodeBase<DocumentsTypeClassSearchQueryParametersModel>
	{
	}
}
