/*
 * Abstract collection-valued node whose elements are value nodes wrapping category row models,
 * typed through MVCModelValueNodeCollectionBase. Its protected constructor only calls the base, so
 * instances come from the concrete subclass.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
	[Serializable]
	public abstract class GetCategoriesByCodeNormVersionQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetCategoriesByCodeNormVersionQueryResultSetModelValueNode, GetCategoriesByCodeNormVersionQueryResultSetModel>
	{
		protected GetCategoriesByCodeNormVersionQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() { }
	}

}
