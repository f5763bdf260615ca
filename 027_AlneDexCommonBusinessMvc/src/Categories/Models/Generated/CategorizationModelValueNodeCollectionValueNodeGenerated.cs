/*
 * Abstract, serializable collection value node that pairs CategorizationModelValueNode items with
 * CategorizationModel values; all behaviour comes from MVCEntityModelValueNodeCollectionBase, and
 * the protected constructor adds nothing.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Categories;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
	[Serializable]
	public abstract class CategorizationModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCEntityModelValueNodeCollectionBase<CategorizationModelValueNode, CategorizationModel>
	{
		#region Initialization		
		protected CategorizationModelValueNodeCollectionValueNodeGenerated()
		{
		
		}
		#endregion
	}
}
