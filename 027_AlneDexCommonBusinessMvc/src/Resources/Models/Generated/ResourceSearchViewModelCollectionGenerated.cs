/*
 * Abstract, serializable base for a collection of ResourceSearchViewModel nodes; it adds no
 * members, so ResourceSearchViewModelCollection gets all its behaviour from NodeBase.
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
    public abstract class ResourceSearchViewModelCollectionGenerated : NodeBase<ResourceSearchViewModel>
    {
    }
}
