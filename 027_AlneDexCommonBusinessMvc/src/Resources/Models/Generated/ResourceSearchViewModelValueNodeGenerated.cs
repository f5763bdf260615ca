/*
 * Abstract, serializable base for a value node that wraps one ResourceSearchViewModel.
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
    public abstract class ResourceSearchViewModelValueNodeGenerated : MVCModelValueNodeBase<ResourceSearchViewModel>
    {
		/// <summary>
		/// Creates the node without giving it a model.
		/// </summary>
		public ResourceSearchViewModelValueNodeGenerated() 
		{
		}
		
		/// <summary>
		/// Hands the model straight to the base constructor.
		/// </summary>
		public ResourceSearchViewModelValueNodeGenerated(ResourceSearchViewModel value) : base(value)
		{
		}
    }
}
