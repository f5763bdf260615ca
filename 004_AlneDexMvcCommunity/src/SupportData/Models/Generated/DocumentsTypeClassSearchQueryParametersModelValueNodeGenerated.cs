/*
 * Abstract value-node base holding one search parameters model. One constructor leaves the node
 * empty and the other passes a given model to the base.
 */
#region Using
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
#endregion Using

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassSearchQueryParametersModelValueNodeGenerated
			: MVCModelValueNodeBase<DocumentsTypeClassSearchQueryParametersModel>
	{
		public DocumentsTypeClassSearchQueryParametersModelValueNodeGenerated()
			: base()
		{
		}
		public DocumentsTypeClassSearchQueryParametersModelValueNodeGenerated(
				DocumentsTypeClassSearchQueryParametersModel value)
			: base(value)
		{
		}
	}
}
