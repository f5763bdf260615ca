namespace AlneDex.BLTemplate.Mvc.App.Views
{
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Services.Contracts.Enums;
	using Fenlalio.CommonLibrary.Services.Contracts.Results;
	
	using AlneDex.BLTemplate.Mvc.App.Controllers;
	using AlneDex.BLTemplate.Mvc.App.Models;
	using AlneDex.CommonBusiness.Mvc.Helpers;
	using AlneDex.CommonBusiness.Services.Contracts.Enums;
	
    
    
    /// <summary>
    /// Represents a MVC page for view AddNeedSupportView.
    /// </summary>
	public class AddNeedSupportView : AlneDex.BLTemplate.Mvc.App.Views.Generated.AddNeedSupportViewGenerated
	{
	}
}
