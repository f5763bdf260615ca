/*
 * Generated base binding MVCModelValueNodeBase to the result-set model, which gives a tree node
 * that carries one result-row model. Its two constructors match the base's: an empty one, and one
 * taking an initial model. Both forward without doing any work here, and the concrete subclass
 * mirrors them.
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
	public abstract class EldeDexLoggingSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<EldeDexLoggingSearchQueryResultSetModel>
	{
		public EldeDexLoggingSearchQueryResultSetModelValueNodeGenerated() : base() {}
		public EldeDexLoggingSearchQueryResultSetModelValueNodeGenerated(EldeDexLoggingSearchQueryResultSetModel value) : base(value) {}
	}
}
