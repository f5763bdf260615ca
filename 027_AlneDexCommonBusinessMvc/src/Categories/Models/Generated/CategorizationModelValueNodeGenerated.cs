/*
 * Abstract, serializable value node that wraps one CategorizationModel; one constructor leaves it
 * empty, and the other hands the given model to MVCEntityModelValueNodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Services.Contracts.Categories;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
	[Serializable]
	public abstract class CategorizationModelValueNodeGenerated : MVCEntityModelValueNodeBase<CategorizationModel>
	{
		#region Initialization
		public CategorizationModelValueNodeGenerated()
		{
				
		}

		public CategorizationModelValueNodeGenerated(CategorizationModel value) : base(value)
		{
		
		}
		#endregion
	}
}
