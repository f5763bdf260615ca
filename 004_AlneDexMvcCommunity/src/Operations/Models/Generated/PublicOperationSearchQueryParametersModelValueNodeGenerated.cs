/*
 * Wraps a PublicOperationSearchQueryParametersModel as a value node so it can sit in a tree; both
 * constructors forward straight to the library base, one without a model and one seeded with a
 * given model.
 */
namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Grid;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.Translator.Mvc;
	
	[Serializable]
	public abstract class PublicOperationSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<PublicOperationSearchQueryParametersModel>
	{
	
		public PublicOperationSearchQueryParametersModelValueNodeGenerated() : base()
		{
		}
		public PublicOperationSearchQueryParametersModelValueNodeGenerated(PublicOperationSearchQueryParametersModel value) : base(value)
		{
		}
	}
}
