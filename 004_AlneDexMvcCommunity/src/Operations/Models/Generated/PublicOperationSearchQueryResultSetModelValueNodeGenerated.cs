/*
 * Wraps a PublicOperationSearchQueryResultSetModel as a value node for use in a tree; both
 * constructors forward to the library base, either empty or seeded with a model.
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
	public abstract class PublicOperationSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<PublicOperationSearchQueryResultSetModel>
	{
	
		public PublicOperationSearchQueryResultSetModelValueNodeGenerated() : base()
		{
		}
		public PublicOperationSearchQueryResultSetModelValueNodeGenerated(PublicOperationSearchQueryResultSetModel value) : base(value)
		{
		}
	}
}
