/*
 * Gives the acquisition related procedures page typed access to a single render div that arrives
 * through ViewData. OnInit runs the base page initialization and then InitControls. InitControls
 * looks up the div by its string key and casts it to MVCViewDiv. The concrete
 * AcquisitionRelatedProceduresView adds nothing, so this single lookup is the whole setup of the
 * page's field.
 */
using System;
using System.Security.Principal;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Base;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.MetaViews;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sitemap;
using Fenlalio.CommonBusiness.Client.Modules;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.CommonBusiness.Client.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Converters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
using Fenlalio.CommonLibrary.MvcLib.ApplicationInfrastructure;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Helpers.Archive;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.Common.PrintExtension;
using System.ServiceModel;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common.Converters.ValueNodeConverters;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Services.Contracts.Requests;
using AlneDex.BLTemplate.Services.Contracts.DTOs;
using AlneDex.BLTemplate.Services.Contracts.Responses;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.ValueFormatters;
using Fenlalio.CommonLibrary.Common.Enums;
using Fenlalio.CommonLibrary.MvcBase.Common.Converters.ValueNodeConverters;
using AlneDex.Mvc.Marketplace.App.Models.Enums;
using AlneDex.CommonBusiness.Mvc.App.Converters;
using AlneDex.Mvc.Marketplace.App.Converters;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Common;
using Fenlalio.CommonLibrary.MetaModels.MetaViews.Enum;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Grid;
using Fenlalio.CommonBusiness.Client.Base;
using AlneDex.Mvc.Marketplace.App.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.Properties.Resources;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Views;
using Fenlalio.CommonLibrary.MvcLib.Web.Navigation;
using AlneDex.BLTemplate.MetaModels;
using AlneDex.BLTemplate.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.RequestValidation;
using Fenlalio.CommonLibrary.MvcLib.Definitions;
using Fenlalio.CommonLibrary.MvcLib.Definitions.Enums;
namespace AlneDex.BLTemplate.Mvc.App.Views.Generated
{
	#region AcquisitionRelatedProceduresView
	/// <summary>
	/// Creates A MVCViewPage that is used to render the Acquisition Related Procedures
	/// </summary>
	public abstract class AcquisitionRelatedProceduresViewGenerated : MVCCommonViewPage<AcquisitionRelatedProceduresModel>
	{
		#region    Fields

		
		/// <summary>
		/// Set from the divRenderElement entry in InitControls; it stays unset until OnInit has
		/// run.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divRenderElement;

		#endregion Fields

		#region    Methods
		/// <summary>
		/// Base initialization comes before the lookup, so the field is ready before later page
		/// stages read it.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// Virtual so that a subclass can add lookups, but an override must call this version or
		/// the render div stays unset. The key must match the name under which the element was
		/// stored in ViewData.
		/// </summary>
		protected virtual void InitControls()
		{
			
 
			
			// The explicit cast throws InvalidCastException if the entry holds something other
			// than an MVCViewDiv.
			_divRenderElement = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divRenderElement"]; 
			
			
		}

		#endregion Methods
	}

	#endregion AcquisitionRelatedProceduresView
}
namespace AlneDex.BLTemplate.Mvc.App.Views
{
	#region AcquisitionRelatedProceduresView
	/// <summary>
	/// Creates A MVCViewPage that is used to render the Acquisition Related Procedures
	/// </summary>
	public class AcquisitionRelatedProceduresView : Generated.AcquisitionRelatedProceduresViewGenerated
	{
	}
	#endregion AcquisitionRelatedProceduresView
}
