/*
 * Concrete collection node of result-set value nodes; the management model creates one as
 * MatchingResult and registers it as a child. Only a parameterless constructor is added.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

	[Serializable]
	public class EldeDexLoggingSearchQueryResultSetModelValueNodeCollectionValueNode : EldeDexLoggingSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	{
		public EldeDexLoggingSearchQueryResultSetModelValueNodeCollectionValueNode() : base() {}
	}
}
