/*
 * Concrete value node typed to one query-parameters model; its two constructors, empty or taking
 * an initial model, forward unchanged to the generated base.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

	[Serializable]
	public class EldeDexLoggingSearchQueryParametersModelValueNode : EldeDexLoggingSearchQueryParametersModelValueNodeGenerated
	{
		public EldeDexLoggingSearchQueryParametersModelValueNode() : base() {}
		public EldeDexLoggingSearchQueryParametersModelValueNode(EldeDexLoggingSearchQueryParametersModel value) : base(value) {}
	}
}
