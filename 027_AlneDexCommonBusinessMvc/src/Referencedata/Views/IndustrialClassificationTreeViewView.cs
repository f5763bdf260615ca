using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Builders.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewElementListConfigurationObjects;

using AlneDex.CommonBusiness.Mvc.Referencedata.Models;

using AlneDex.CommonBusiness.Mvc.Referencedata.Views.Generated;

namespace AlneDex.CommonBusiness.Mvc.Referencedata.Views
{
	#region SPECIFIC VIEW PAGE

	/// <summary>
	/// Base class for IndustrialClassificationTreeView views
	/// </summary>
	public class IndustrialClassificationTreeViewView : IndustrialClassificationTreeViewViewGenerated
	{
		
	}
	
	#endregion
}
