/*
 * Generated base for the result-set model collection type. It derives from NodeBase with the
 * result-set model as type argument and adds no members of its own. Any node behaviour therefore
 * comes from NodeBase, and the concrete subclass supplies only a public constructor.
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
	public abstract class EldeDexLoggingSearchQueryResultSetModelCollectionGenerated : NodeBase<EldeDexLoggingSearchQueryResultSetModel>
	{
		protected EldeDexLoggingSearchQueryResultSetModelCollectionGenerated()
		{
		}
	}
}
