/*
 * Concrete validator attached by the view model constructor; it adds no rules, so the generated
 * OnValidate applies and always succeeds.
 */
namespace AlneDex.CommonBusiness.Mvc.Resources.Models
{
	#region Imports
	
    using AlneDex.CommonBusiness.Mvc.Resources.Models.Generated;
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ChannelModel;
	
	#endregion
	
	[Serializable]
    public class ResourceSearchViewModelValidator : ResourceSearchViewModelValidatorGenerated
    {
    }
}
