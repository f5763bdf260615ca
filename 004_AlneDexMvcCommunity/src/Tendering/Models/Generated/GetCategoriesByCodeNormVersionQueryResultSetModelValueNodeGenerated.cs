/*
 * Abstract value node wrapping one category row model, built either empty or from an existing
 * model. Both constructors forward directly to MVCModelValueNodeBase and add no state of their
 * own.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetCategoriesByCodeNormVersionQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCategoriesByCodeNormVersionQueryResultSetModel>
	{

		public GetCategoriesByCodeNormVersionQueryResultSetModelValueNodeGenerated() : base() { }

		public GetCategoriesByCodeNormVersionQueryResultSetModelValueNodeGenerated(GetCategoriesByCodeNormVersionQueryResultSetModel value) : base(value) { }
	}

}
