/*
 * Concrete type over the query-parameters model, named as a collection; its one member, a
 * parameterless constructor, only chains to the generated base, which supplies everything else.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Models
{
	using System;
	using System.Linq.Expressions;

	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

	using AlneDex.Mvc.Community.Certificatekb.Models.Generated;

	[Serializable]
	public class EldeDexLoggingSearchQueryParametersModelCollection : EldeDexLoggingSearchQueryParametersModelCollectionGenerated
	{
		public EldeDexLoggingSearchQueryParametersModelCollection() : base() {}
	}
}
