/*
 * Gives the access denied page typed access to two view elements that arrive through ViewData.
 * During page initialization, OnInit runs the base initialization and then InitControls.
 * InitControls looks up each element by its string key and casts it to its element type. The empty
 * AccessDeniedViewView class is the concrete page type and inherits all of this unchanged.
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
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Common;
using Fenlalio.CommonLibrary.MetaModels.MetaViews.Enum;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls.Grid;
using Fenlalio.CommonBusiness.Client.Base;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Properties.Resources;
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
	#region AccessDeniedViewView
	public abstract class AccessDeniedViewViewGenerated : MVCCommonViewPage<AccessDeniedViewModel>
	{
		#region    Fields

		
		/// <summary>
		/// Set in InitControls from the ViewData entry of the same name without the underscore; it
		/// stays unset until OnInit has run.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblAccessErrorDialogContentTable;
		
		/// <summary>
		/// Filled the same way from the divButtons entry; this is the element the page uses for its
		/// button area.
		/// </summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divButtons;

		#endregion Fields

		#region    Methods
		/// <summary>
		/// Base initialization runs first, then the lookups, so both fields are set before later
		/// page stages can use them.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// Virtual so that a subclass can fetch more elements, but an override must call this
		/// version or both fields stay unset. The keys must match the ones the elements were stored
		/// under. Each explicit cast throws InvalidCastException if the stored object is of another
		/// type.
		/// </summary>
		protected virtual void InitControls()
		{
			
 
			
			_tblAccessErrorDialogContentTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblAccessErrorDialogContentTable"]; 
			
			// Runs only after the table lookup succeeds; if that cast throws, this field is never
			// set.
			_divButtons = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)ViewData["divButtons"]; 
			
			
		}

		#endregion Methods
	}

	#endregion AccessDeniedViewView
}
namespace AlneDex.BLTemplate.Mvc.App.Views
{
	#region AccessDeniedViewView
	public class AccessDeniedViewView : Generated.AccessDeniedViewViewGenerated
	{
	}
	#endregion AccessDeniedViewView
}
