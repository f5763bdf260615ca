/*
 * Base validator for ResourceSearchViewModel; ResourceSearchViewModelValidator derives from it,
 * and the view model constructor attaches one.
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
	public abstract class ResourceSearchViewModelValidatorGenerated : NodeValidator<ResourceSearchViewModel>
	{

	    /// <summary>
	    /// Checks nothing: isValid starts true and is returned unchanged, so every model passes.
	    /// </summary>
	    protected override bool OnValidate(ResourceSearchViewModel node)
        {
	       
	        bool isValid = true;
              
	        return isValid;
        }
    }
}
