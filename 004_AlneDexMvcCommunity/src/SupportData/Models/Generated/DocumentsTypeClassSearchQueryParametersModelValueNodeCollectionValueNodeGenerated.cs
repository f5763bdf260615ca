/*
 * Abstract base for a collection of parameter-model value nodes, typed by both the node type and
 * the model type.
 */
#region Using
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
#endregion Using

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
			: MVCModelValueNodeCollectionBase
			<DocumentsTypeClassSearchQueryParametersModelValueNode,
			DocumentsTypeClassSearchQueryParametersModel>
	{
	}
}
