/*
 * Builds the view state, toolbar arguments, breadcrumb and main form for a bulk-action page that
 * works on procedure team search results. GetAllMvcViewArguments and OnPageToolBarInitialize both
 * read the model's perspective, init action and catalog name and version, and the argument
 * collection also carries paging, ordering and search-form values. The breadcrumb, its screen-code
 * list and the main form are each built once and cached in a controller field, so a repeated call
 * reuses the first result. Several members cast Model.SearchCriteria.Value to
 * ProcedureTeamIndexedSearchQueryParametersModelGenerated, so any other value type raises
 * InvalidCastException.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using System.Collections.Generic;
using System.Web;
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {

	/// <summary>         
	/// Represents base class for all the Group-Team management controller classes for the "ProcedureProfileCatalogTeamManagementBulkAction" page.        
	/// </summary>        
	/// <remarks>        
	/// This class is generated. Do not change this file (any change will be lost upon re-generation).<br />    
	/// Implement controllers for this script by deriving from ProcedureProfileCatalogTeamManagementBulkActionController class.        
	/// </remarks>        

	public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementBulkActionModel>
	{
		#region Arguments		

		/// <summary>
		/// Builds the argument list describing the current view state
		/// </summary>
		private MVCViewArgumentCollection GetAllMvcViewArguments()
		{
			// The start and end indexes are each sent twice, under "startIndex"/"startIdx" and
			// "endIndex"/"endIdx", with the same value. Form-element arguments hold lambdas, so
			// the field is looked up when the value is read rather than when this collection is
			// built. "displayAdvancedParams" carries a jQuery visibility test as literal text with
			// encoding turned off, instead of a wrapped string. If SearchCriteria.Value is null,
			// the cast gives null and reading CatalogName, CatalogVersion or OrderParam throws
			// NullReferenceException.
			return new MVCViewArgumentCollection
			{
				new MVCViewArgument{ Name = "perspective", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()) },
				new MVCViewArgument{ Name = "initAction", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()) },
				new MVCViewArgument { Name = "catalogName", Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogName },
				new MVCViewArgument { Name = "catalogVersion", Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogVersion },
				new MVCViewArgument { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced } },
				new MVCViewArgument{ Name = "pageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.PageNumber.ToString()) },
				new MVCViewArgument{ Name = "startIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString()) },
				new MVCViewArgument{ Name = "startIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.StartIndex.ToString()) },
				new MVCViewArgument{ Name = "endIndex", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString()) },
				new MVCViewArgument{ Name = "endIdx", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.EndIndex.ToString()) },
				new MVCViewArgument { Name = "currentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPagingStyle.ToString()) },
				new MVCViewArgument { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true },
				new MVCViewArgument { Name = "orderParam", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.ToString()) },
				new MVCViewArgument { Name = "searchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SearchExecuted.ToString()) },
				new MVCViewArgument { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName } },
				new MVCViewArgument { Name = "description", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtDescription } },
				new MVCViewArgument { Name = "state", Value = new MVCViewFormElementArgumentValue() { Element = () => _selState } },
				new MVCViewArgument { Name = "originSide", Value = new MVCViewFormElementArgumentValue() { Element = () => _selOriginSide } },
				new MVCViewArgument { Name = "teamDefault", Value = new MVCViewFormElementArgumentValue() { Element = () => _rdbgTeamDefault } }
			};
		}
		
		#endregion

		/// <summary>
		/// Gives every toolbar folder the perspective, init action and catalog name and version, so
		/// that following a folder keeps the current page context.
		/// </summary>
		protected override void OnPageToolBarInitialize(MVCViewFolderWidget toolbar)
		{
			// The toolbar must be an MVCViewToolBarWidget<PerpectiveFoldersEnum>, otherwise the
			// cast throws InvalidCastException.
			foreach (var folder in ((MVCViewToolBarWidget<PerpectiveFoldersEnum>)toolbar).Folders)
			{
				// Each folder's Arguments is replaced, not extended, so any arguments the folder
				// already held are discarded.
				folder.Arguments = new FolderArgumentCUDListDataContract();
				folder.Arguments.NewEntities = new CustomListDataContract<FolderArgumentCreateDataContract>();

				// Perspective and init action are wrapped in StringValueWrapper and then turned
				// back into plain strings, because the folder contract stores string values.
				folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract
				{
					Name = "perspective",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentPerspective.ToString()).ToString()
				});
				folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract
				{
					Name = "initAction",
					Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.InitAction.ToString()).ToString()
				});
				// ToString is called on CatalogName and CatalogVersion directly, so a null value
				// in either one throws here.
				folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract
				{
					Name = "catalogName",
					Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogName.ToString()
				});
				folder.Arguments.NewEntities.Add(new FolderArgumentCreateDataContract
				{
					Name = "catalogVersion",
					Value = ((AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated.ProcedureTeamIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogVersion.ToString()
				});
			}
		}
		
		/// <summary>
		/// A plain get/set over its backing field, with no validation.
		/// </summary>
		public string SaveSearchAjaxPopupModelKey { get { return _saveSearchAjaxPopupModelKey; } set { _saveSearchAjaxPopupModelKey = value; } }
		
		/// <summary>
		/// Builds the breadcrumb only while _breadcrumb is null. Later calls change nothing, even
		/// if the model's perspective has changed since the first build.
		/// </summary>
		public override void InitializeBreadCrumbElement()
		{
			#region Screen Binding
			if (_breadcrumb == null)
			{
				#region Breadcrumb
				// The list order is the display order: the page's own title label, then links from
				// the nearest page outward (team management, procedures, configuration manager,
				// work area).
				_breadcrumb = new MVCViewBreadCrumb(null){ Id = "breadcrumb", Controller = this, _list = new List<MVCViewElement>() };			
				// The label's identifier includes the perspective; a perspective of "Edit", for
				// example, gives
				// "BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction.Edit_Title".
				var label = new MVCViewLabel("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagementBulkAction." + Model.CurrentPerspective + "_Title") { Controller = this, CssClass = "BreadCrumbLabel" };
				// The text is a delegate, so InitializePerspectivePlaceholderValue runs each time
				// the text is read and not once here. The lambda captures the label it fills.
				label.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", label).Value);
				_breadcrumb._list.Add(label);
				var breadCrumbLinkToCalling = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement.BreadCrumb") { Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Team Management"), CssClass = "BreadCrumbLink" };
				_breadcrumb._list.Add(breadCrumbLinkToCalling);
				breadCrumbLinkToCalling.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "ProcedureProfileCatalogTeamManagement", ReleaseName = "BusinessLine" });
				// Each link adds its screen code next to it. These codes must match those in
				// BreadCrumbAvailabledScreenCodes.
				_breadcrumb.ScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement");
				
								var breadCrumbLinkToNavigatingBack0 = new MVCViewLink("BusinessLine.ProcedureProfile.ProcedureProfileOptions.BreadCrumb") { Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Procedures"), CssClass = "BreadCrumbLink" };
				_breadcrumb._list.Add(breadCrumbLinkToNavigatingBack0);
				breadCrumbLinkToNavigatingBack0.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = AREA_NAME, ControllerName = "ProcedureProfileOptions", ReleaseName = "BusinessLine" });
				_breadcrumb.ScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileOptions");
				
				var breadCrumbLinkToNavigatingBack1 = new MVCViewLink("BusinessLine.Tendering.Marketplace.BreadCrumb") { Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager"), CssClass = "BreadCrumbLink" };
				_breadcrumb._list.Add(breadCrumbLinkToNavigatingBack1);
				// This link targets the "Tendering" area instead of AREA_NAME.
				breadCrumbLinkToNavigatingBack1.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Tendering", ControllerName = "Marketplace", ReleaseName = "BusinessLine" });
				_breadcrumb.ScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				
				var breadCrumbLinkToNavigatingBack2 = new MVCViewLink("Marketplace.Common.WorkArea.BreadCrumb") { Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" Work Area"), CssClass = "BreadCrumbLink" };
				_breadcrumb._list.Add(breadCrumbLinkToNavigatingBack2);
				// This link uses release "Marketplace" and area "Common", unlike the
				// "BusinessLine" links above.
				breadCrumbLinkToNavigatingBack2.OnClick.Add(new MVCViewElementRedirectToActionTrigger { Controller = this, ActionName = "Index", AreaName = "Common", ControllerName = "WorkArea", ReleaseName = "Marketplace" });
				_breadcrumb.ScreenCodes.Add("Marketplace.Common.WorkArea");
				
				// The ViewData entry is set only on the first build, inside the null check.
				ViewData["breadcrumbKey"] = _breadcrumb;
				#endregion
			}
			#endregion
		}

		/// <summary>
		/// Returns the screen codes the breadcrumb can link to, in the same order the links are
		/// added.
		/// </summary>
		public override List<string> BreadCrumbAvailabledScreenCodes()
		{
			
			#region ScreenCodes
			// The list is created once and the same instance is returned on every call, so a
			// caller that changes it changes what later callers get.
			if (availableScreenCodes == null)
			{
				availableScreenCodes = new List<string>();
				// These four codes are kept in step by hand with the codes added in
				// InitializeBreadCrumbElement; a link added or removed there must be mirrored
				// here.
				availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement");
				availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileOptions");
				availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
				availableScreenCodes.Add("Marketplace.Common.WorkArea");
			}
			return availableScreenCodes;
			#endregion
		}
		

		/// <summary>
		/// Builds the main form once and caches it in _frmMainForm. A derived class can override
		/// this to change the form layout.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			#region Screen Binding
			if (_frmMainForm == null)
			{
				// A fresh child collection is set right away so the table can be added to it
				// below.
				_frmMainForm = new MVCViewForm(null) { Controller = this, Id="frmMainForm" };
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
 
				// Initialize Table
				InitializeMainTableElement();
				// InitializeMainTableElement must run first so that _tblMainTable is set before it
				// is added. Otherwise a null child would be added.
				_frmMainForm.ChildElements.Add(_tblMainTable);

				// Add Main Form to View Data
				ViewData["frmMainForm"] = _frmMainForm;

				// Pressing the enter key in the main form triggers the search button
				_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSearchButton")));
				#endregion
			}
		}
		

	}
}
