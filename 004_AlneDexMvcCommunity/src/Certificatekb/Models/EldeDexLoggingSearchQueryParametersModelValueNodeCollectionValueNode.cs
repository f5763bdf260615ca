/*
 * Concrete collection node for query-parameters value nodes, built on a generated base that
 * derives from MVCModelValueNodeCollectionBase; it adds only a parameterless constructor.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

	[Serializable]
	public class EldeDexLoggingSearchQueryParametersModelValueNodeCollectionValueNode : EldeDexLoggingSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
	{
		public EldeDexLoggingSearchQueryParametersModelValueNodeCollectionValueNode() : base() {}
	}
}
