/*
 * Generated base for the collection node that the management model exposes as MatchingResult. It
 * binds MVCModelValueNodeCollectionBase to the result-set value node as item type and the
 * result-set model as value type. It adds only a protected constructor, so all item handling comes
 * from that library base.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models.Generated
{	
	using System;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models;
	using Fenlalio.CommonLibrary.MvcBase.Common.Models.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
	using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
	using Fenlalio.CommonLibrary.Common.Extensions;
	using AlneDex.Mvc.Community.Certificatekb.Models;

	[Serializable]
	public abstract class EldeDexLoggingSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EldeDexLoggingSearchQueryResultSetModelValueNode, EldeDexLoggingSearchQueryResultSetModel>
	{
		protected EldeDexLoggingSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{
		}
	}
}
