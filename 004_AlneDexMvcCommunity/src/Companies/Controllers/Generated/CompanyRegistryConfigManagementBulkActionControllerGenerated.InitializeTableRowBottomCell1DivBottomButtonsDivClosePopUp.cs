/*
 * Builds and resets the view elements of a bulk-action page that activates, deactivates or deletes
 * company registry configs, and fills in missing model defaults. The close-popup button and cancel
 * link initializers create their element only while its field is null, then attach a click
 * trigger. InitializeElements runs base setup and the main form, applies the advanced-search flag
 * and grid state, then shows only the Activate, Deactivate or Delete button pair that matches
 * Model.CurrentPerspective, and ends with the OnAfterInitializeElements hook. Three perspective
 * methods map a perspective and a key ("Title" or "GridTitle") to display text, help text or
 * tooltip. CleanElements sets the element fields back to null, so the null-guarded initializers
 * build fresh elements on their next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using AlneDex.Services.Community.Contracts.Companies;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Filters;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Table;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq.Expressions;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	/// <summary>
    /// The class used to manage CompanyRegistryConfigManagementBulkActionControllerGenerated that holds all the business logic
    /// </summary>
    public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyRegistryConfigManagementBulkActionModel>
    {			
		/// <summary>
        /// Initializes the element _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp
        /// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			// The null guard makes repeat calls do nothing until CleanElements clears the field,
			// so the button and its click trigger are created only once.
			if((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null))
			{						
			// One wrapper instance is given to both Text and HelpText, so the label and the help
			// text both read "Close".
			StringValueWrapper text = new StringValueWrapper("Close");
			// Visibility is a delegate over the popup flag and IsSupportController rather than a
			// value fixed here. The button is shown when the view is displayed as a popup or the
			// controller is a support controller.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = new MVCViewButton("Community.Companies.CompanyRegistryConfigManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp")
			                    {
			                        Controller = this,
			                        Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp",
			                        IsVisible = new DelegateValueWrapper<bool?>(() =>Model.DisplayViewAsPopup.Value.Value || IsSupportController),
			                        ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
			                        HelpText = text,
			                        Text = text
			                    };
			// Only a format wrapper carries arguments, so only then is the data-sentencevalues
			// attribute written.
			if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValues = new List<object>();
				StringFormatValueWrapper stringValues = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;				
				// Each format argument becomes one {key, value} pair with an empty key, and an
				// argument with no value becomes an empty string. For example, arguments "5" and
				// an unset one give [{key:"",value:"5"},{key:"",value:""}].
				foreach(IValueWrapper<string> item in stringValues.Values)
				{
					sentenceValues.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
				}
				
				// The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can be
				// placed in an HTML attribute value.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
				// This step is still inside the null guard, so repeat calls do not stack extra
				// CloseModalSupportView triggers on the button.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
				{
					MethodName = "CloseModalSupportView"
				});
			}
		}
		
		/// <summary>
        /// Initializes the element _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack
        /// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			// This guard works the same way as the one for the close button: the link and its
			// triggers are built once per clean cycle.
			if((_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack == null))
			{
				// On click, the Cancel link redirects to the URL returned by the Referer delegate,
				// which is Model.PreviousContextUrl. The trigger's FallBackAction points to the
				// Index action of CompanyRegistryConfigManagement in AREA_NAME. OpenInNewWindow is
				// always false.
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Companies.CompanyRegistryConfigManagementBulkAction.nullCancel")
				                                         {
				                                         	Controller = this,
				                                         	Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack",
				                                         	CssClass = "LinkBack",
				                                         	ParentElement = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv,
				                                         	Text = new StringValueWrapper("Cancel"),
					                                           OnClick =
					                                               {
					                                                   new MVCViewElementRedirectToRefererTrigger
					                                                       {
					                                                           Controller = this,
					                                                           Referer = delegate()
					                                                           {
					                                                               // The URL is read through a delegate, so the trigger
					                                                               // gets the model value at the moment it calls the
					                                                               // delegate, not the value at construction.
					                                                               return Model.PreviousContextUrl;
					                                                           },
					                                                           FallBackAction = new MVCViewElementRedirectToActionTrigger
					                                                           {
					                                                               Controller = this,
					                                                               AreaName = AREA_NAME,
					                                                               ControllerName =
					                                                                   "CompanyRegistryConfigManagement",
					                                                               ActionName = "Index"
					                                                           }
					                                                       }
					                                               },
				                                         	OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				                                         };
			// This maps format arguments into data-sentencevalues the same way as for the close
			// button: one pair per argument, with an empty key and empty text for unset values.
			if(_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
			{
				List<Object> sentenceValues = new List<object>();
				StringFormatValueWrapper stringValues = _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;				
				foreach(IValueWrapper<string> item in stringValues.Values)
				{
					sentenceValues.Add(new {key = string.Empty, value = item.HasValue ? item.Value : string.Empty});
				}
				
				_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The link is passed together with the action key
			// "CompanyRegistryConfigManagement.Index". That key names the same controller and
			// action as the link's fallback redirect.
			GetServiceActionConfiguration(new string[] {
				"CompanyRegistryConfigManagement.Index"
				}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);			
			}
		}
		
		/// <summary>
		/// Initializes the elements from the .cs side: it sets the main view's form parameters
		/// </summary>
		public override void InitializeElements()
		{
			// Base setup and the main form come first, because the lines below read element fields
			// such as the search widget and the activate, deactivate and delete buttons.
			base.InitializeElements();
			InitializeMainFormElement();
			
			// The widget's ShowAdvancedSearch is changed only when the model holds a value.
			// SetModelDefaultValues sets that value to false when it is unset.
			if(Model.DisplayAdvancedParams.Value != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			
			SetGridState();
			// The six assignments form three pairs, one bottom-row button and one top-row button
			// per perspective. Each gets a fixed boolean computed now, which replaces any earlier
			// visibility wrapper. For example, with CurrentPerspective = Deactivate only the two
			// Deactivate buttons get true. A perspective outside the three listed hides all six.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate);
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete);
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete);
			// The hook runs last, so an override sees the final visibility settings.
			OnAfterInitializeElements();
		}
		
		#region Perspective Handling
		
		/// <summary>
		/// Initializes the placeholder content for the current perspective
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// The result stays null for any key other than "Title" or "GridTitle", and for a
			// perspective outside the three cases.
			IValueWrapper<string> result = null;
			
			switch(Model.CurrentPerspective)
			{
				
				case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate:
				// For each known key, the method returns the display text and, when an element is
				// given, also sets that element's sentence code. A null element gets the text
				// alone.
				if(key == "Title")
				{
					result = new StringValueWrapper("Activate CompanyRegistryConfigs"); 
					if(element != null)
					{
						element.SetSentenceCode("Community.Companies.CompanyRegistryConfigManagementBulkAction.Activate_Title");
					}
				}
				else if(key == "GridTitle")
				{
					// For example, Activate with key "GridTitle" returns "COMPANYREGISTRYCONFIGS
					// AVAILABLE FOR ACTIVATION" and sets the code ending in "Activate_GridTitle".
					result = new StringValueWrapper("COMPANYREGISTRYCONFIGS AVAILABLE FOR ACTIVATION"); 
					if(element != null)
					{
						element.SetSentenceCode("Community.Companies.CompanyRegistryConfigManagementBulkAction.Activate_GridTitle");
					}
				}
				break;
				// The Deactivate branch has the same shape as Activate, with different text and a
				// sentence code ending in "Deactivate_Title" or "Deactivate_GridTitle".
				case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate:
				if(key == "Title")
				{
					result = new StringValueWrapper("Deactivate CompanyRegistryConfigs"); 
					if(element != null)
					{
						element.SetSentenceCode("Community.Companies.CompanyRegistryConfigManagementBulkAction.Deactivate_Title");
					}
				}
				else if(key == "GridTitle")
				{
					result = new StringValueWrapper("COMPANYREGISTRYCONFIGS AVAILABLE FOR DEACTIVATION"); 
					if(element != null)
					{
						element.SetSentenceCode("Community.Companies.CompanyRegistryConfigManagementBulkAction.Deactivate_GridTitle");
					}
				}
				break;
				// The Delete branch has the same shape, and its grid title reads
				// "COMPANYREGISTRYCONFIGS THAT CAN BE DELETED".
				case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete:
				if(key == "Title")
				{
					result = new StringValueWrapper("Delete CompanyRegistryConfigs"); 
					if(element != null)
					{
						element.SetSentenceCode("Community.Companies.CompanyRegistryConfigManagementBulkAction.Delete_Title");
					}
				}
				else if(key == "GridTitle")
				{
					result = new StringValueWrapper("COMPANYREGISTRYCONFIGS THAT CAN BE DELETED"); 
					if(element != null)
					{
						element.SetSentenceCode("Community.Companies.CompanyRegistryConfigManagementBulkAction.Delete_GridTitle");
					}
				}
				break;
				default:break;
			}
			return result;
		}
		
		/// <summary>
		/// Initializes the placeholder content for the current perspective
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// For each of the three perspectives, both known keys give a non-null wrapper with
			// empty text, while an unknown key or perspective gives null. Callers can therefore
			// tell a recognized key from an unrecognized one.
			IValueWrapper<string> result = null;
			
			switch(Model.CurrentPerspective)
			{		
				case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate:
				if(key == "Title")
				{
					result = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					result = new StringValueWrapper("");
				}
				break;	
				case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate:
				if(key == "Title")
				{
					result = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					result = new StringValueWrapper("");
				}
				break;	
				case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete:
				if(key == "Title")
				{
					result = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					result = new StringValueWrapper("");
				}
				break;	
				default:break;
			}
			return result;
		}
		/// <summary>
		/// Initializes the placeholder content for the current perspective
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// This method follows the same pattern as the help-text lookup: empty-text wrappers
			// for recognized key and perspective pairs, null otherwise.
			IValueWrapper<string> result = null;			
			switch(Model.CurrentPerspective)
			{
				case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate:
				if(key == "Title")
				{
					result = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					result = new StringValueWrapper("");
				}
				break;
				case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Deactivate:
				if(key == "Title")
				{
					result = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					result = new StringValueWrapper("");
				}
				break;
				case CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete:
				if(key == "Title")
				{
					result = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					result = new StringValueWrapper("");
				}
				break;
				default:break;
			}
			return result;
		}
		#endregion
		
		/// <summary>
		/// Cleans up all the elements generated by the controller, in the 'InitializeElements()' method.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Nulling these fields is what re-arms the null guards in the element initializers, so
			// a later initialization builds new elements instead of reusing old ones. The order of
			// the assignments does not matter.
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			_tblMainTableTrRowMiddle = null;
			_tblMainTableTrRowMiddleTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblForm = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtId = null;
			_lkpPortalCode = null;
				// These lookup parts (hidden field, text box, button and span) are cleared
				// together with the lookup itself, and the state select is cleared on the same
				// line as the span.
				_hdnPortalCodeHidden = null;
				_txtPortalCodeText = null;
				_btnPortalCodeButton = null;
				spnPortalLookupSpan = null;			_selState = null;
			_dtmbCreateDateFrom = null;
			_dtmbCreateDateTo = null;
			_dtmbVersionDateFrom = null;
			_dtmbVersionDateTo = null;
			_btnGoButton = null;
			_btnSearchButton = null;
			_lnkCollapseFields = null;
			_lnkAdvancedSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			_tblMainTableTrRowBottom = null;
			_tblMainTableTrRowBottomTdCell1 = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
			// The bottom-row action buttons, the close button and the back link are reset as well.
			// Without that, their initializers would return early and keep the previous elements
			// and triggers.
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			_tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
			
		}

		/// <summary>
		/// Each default is written only when the model has no value, so values already present,
		/// such as posted paging or search settings, are kept.
		/// </summary>
		protected override void SetModelDefaultValues()
		{			
				
			if(!Model.CustomSearchMode.HasValue)
			{				
				Model.CustomSearchMode.Value = false;
			}
				
			if(!Model.CurrentPagingStyle.HasValue)
			{				
				Model.CurrentPagingStyle.Value = 0;
			}
				
			if(!Model.SearchExecuted.HasValue)
			{				
				Model.SearchExecuted.Value = false;
			}
				
			if(!Model.DisplayAdvancedParams.HasValue)
			{				
				Model.DisplayAdvancedParams.Value = false;
			}
				
			if(!Model.StartIndex.HasValue)
			{				
				// Paging starts at StartIndex 1 and PageNumber 0, so the two counters use
				// different bases.
				Model.StartIndex.Value = 1;
			}
				
			if(!Model.EndIndex.HasValue)
			{				
				// The page end comes from the DefaultGridPageSize app setting. For example, "25"
				// gives EndIndex 25, so rows 1 to 25 with StartIndex 1. int.Parse throws if the
				// setting is absent or not an integer.
				Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
				
			if(!Model.PageNumber.HasValue)
			{				
				Model.PageNumber.Value = 0;
			}
				
			// Model.SearchCriteria.Value is read directly here. When no order is set, results
			// default to CompanyRegistryConfigId in descending order.
			if(!Model.SearchCriteria.Value.OrderParam.HasValue)
			{				
				Model.SearchCriteria.Value.OrderParam.Value = CompanyRegistryConfigSearchOrderParamDataContract.CompanyRegistryConfigId_Desc;
			}
			
		}
		
	}
}
