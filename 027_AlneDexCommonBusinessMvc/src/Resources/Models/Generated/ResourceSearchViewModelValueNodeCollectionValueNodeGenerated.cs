/*
 * Abstract, serializable base for a collection of ResourceSearchViewModelValueNode items that each
 * wrap a ResourceSearchViewModel; MVCModelValueNodeCollectionBase supplies all behaviour.
 */
namespace AlneDex.CommonBusiness.Mvc.Resources.Models.Generated
{
	#region Imports
	
    using AlneDex.CommonBusiness.Mvc.Resources.Models;
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ChannelModel;
	
	#endregion

	[Serializable]
    public abstract class ResourceSearchViewModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<ResourceSearchViewModelValueNode, ResourceSearchViewModel>
    {
    }
}
