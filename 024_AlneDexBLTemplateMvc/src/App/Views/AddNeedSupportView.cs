namespace AlneDex.BLTemplate.Mvc.App.Views
{
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Collections;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Services.Contracts.DataModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Enums;
	using Fenlalio.CommonLibrary.Services.Contracts.Enums.Criteria;
	using Fenlalio.CommonLibrary.Services.Contracts.Results;
	
	using AlneDex.BLTemplate.Mvc.App.Adapters;
	using AlneDex.BLTemplate.Mvc.App.Controllers;
	using AlneDex.BLTemplate.Mvc.App.Models;
	using AlneDex.BLTemplate.Mvc.App.Project;
	using AlneDex.BLTemplate.Mvc.App.Resources.Elements;
	using AlneDex.CommonBusiness.Mvc.Helpers;
	using AlneDex.CommonBusiness.Services.Contracts.DataModel;
	using AlneDex.CommonBusiness.Services.Contracts.DataModel.Outcomes.Items;
	using AlneDex.CommonBusiness.Services.Contracts.DataModel.Outcomes.ViewModels;
	using AlneDex.CommonBusiness.Services.Contracts.DataModel.Outcomes.ViewModels.DividedWidgets;
	using AlneDex.CommonBusiness.Services.Contracts.Enums;
	using AlneDex.CommonBusiness.Services.Contracts.ScreenModels.Inputs.Shares;
	
	using Translations = AlneDex.BLTemplate.Mvc.App.Resources.PackageTranslations;
    
    
    /// <summary>
    /// Represents a MVC page for view AddNeedSupportView.
    /// </summary>
	public class AddNeedSupportView : AlneDex.BLTemplate.Mvc.App.Views.Generated.AddNeedSupportViewGenerated
	{
	}
}
