/*
 * Gives each categories group model a node identity when it is constructed, named after the model
 * class and owned by this instance.
 */
using AlneDex.Services.Community.Contracts.Categories;
using System;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.WebBase;

namespace AlneDex.Mvc.Community.Categories.Models.Generated
{
	[Serializable]
	public abstract partial class CategoriesGroupModelGenerated : MVCInstanceModelBase
	{


		#region Properties



		#endregion

		#region constructors

		public CategoriesGroupModelGenerated()
		{
			// The owner is the instance itself, so each model gets its own identifier object
			// rather than a shared one.
			NodeIdentifier nodeId = new NodeIdentifier();
			nodeId.Name = "CategoriesGroupModel";
			nodeId.Owner = this;
			NodeId = nodeId;

			

		}
		#endregion
	}
}
