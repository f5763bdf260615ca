/*
 * Abstract, serializable tree node base with CategorizationModel children; its protected
 * constructor only calls the base, so any behaviour comes from the base or subclasses.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Services.Contracts.Categories;

namespace AlneDex.CommonBusiness.Mvc.Categories.Models.Generated
{
	[Serializable]
	public abstract class CategorizationModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<CategorizationModel>
	{
		#region Initialization
		protected CategorizationModelCollectionGenerated()
			: base()
		{

		}
		#endregion
	}
}
