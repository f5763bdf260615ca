/*
 * Abstract value-node base holding one search result row. One constructor leaves the node empty
 * and the other passes a given row model to the base.
 */
#region Using
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
#endregion Using

namespace AlneDex.Mvc.Community.SupportData.Models.Generated
{
	[Serializable]
	public abstract class DocumentsTypeClassSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<DocumentsTypeClassSearchQueryResultSetModel>
	{
		public DocumentsTypeClassSearchQueryResultSetModelValueNodeGenerated()
			: base()
		{
		}
		public DocumentsTypeClassSearchQueryResultSetModelValueNodeGenerated(DocumentsTypeClassSearchQueryResultSetModel value)
			: base(value)
		{
		}
	}
}
