/*
 * Concrete value node typed to one result-set model; both constructors, parameterless or taking an
 * initial model, pass straight through to the generated base, which adds nothing either.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

	[Serializable]
	public class EldeDexLoggingSearchQueryResultSetModelValueNode : EldeDexLoggingSearchQueryResultSetModelValueNodeGenerated
	{
		public EldeDexLoggingSearchQueryResultSetModelValueNode() : base() {}
		public EldeDexLoggingSearchQueryResultSetModelValueNode(EldeDexLoggingSearchQueryResultSetModel value) : base(value) {}
	}
}
