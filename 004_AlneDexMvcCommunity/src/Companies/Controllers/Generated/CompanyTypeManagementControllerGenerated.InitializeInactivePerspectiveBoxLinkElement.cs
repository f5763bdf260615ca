/*
 * Builds the view elements of a company type management screen and prepares its model. Each
 * Initialize method creates its element only while the backing field is null, sets Controller, Id
 * and ParentElement, and nests children in a set order. InitializeElements drives the whole build.
 * The perspective placeholder methods pick the grid title text, help text and tool tip from
 * Model.CurrentPerspective. CleanElements resets every field so the next Initialize calls build
 * fresh objects, and the two model methods fill unset values and create empty search and query
 * structures.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.ClientService;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Contracts.Pagination.Constants;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData.PredefinedActions.AddEdit;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Common;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Loading;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Loading.Downloadify;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Loading.Files;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Message;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Messaging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Dialog.Messaging.Notification;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.DOMEvents;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.DOMEvents.Form;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.DOMEvents.Widget.BoxLinksPanel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.DOMEvents.Widget.Database.Order;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Utils.Metadata;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Utils.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Utils.Shared.DevelopmentMode;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Widget;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Widget.CoolPanel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Widget.Form.Tools;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Widget.FormPanel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Window.Popup;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Window.Popup.Close;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Window.Popup.Submit;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.ClientEvents.Window.Status;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Common;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Form;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Intervals;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Intervals.SearchSuggestion;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.KeyAssignments;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Navigation;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Navigation.Change;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Navigation.Refresh;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.Redirect;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.CommonLib.Scripts.Actions.WorkFlow;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.BoundControls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.EventHandlers.SubmitChain;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData.Generated;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators.Messages;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.PopUp;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.WidgetContentPattern;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.Services.Contracts.GenericXMLObject;
	using Fenlalio.CommonLibrary.Services.Contracts.SystemData;
	using Fenlalio.Receiver.Services.Contracts.Queries;
	using Fenlalio.Translator.Services.Contracts.Translations;
	using Fenlalio.Translator.Services.Contracts.Translations.Common;
	using AlneDex.Archive.Client;
	using AlneDex.CertificateValidator.Client;
	using AlneDex.ReferenceData.Mvc.Client;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Community.Contracts.Companies;
	using AlneDex.Services.Community.Contracts.Documents.Attachments;
	using AlneDex.Mvc.Community;
	using AlneDex.Mvc.Community.Common.Controllers;
	using AlneDex.Mvc.Community.Companies.Models.Generated;
	using AlneDex.Mvc.Community.Common.Controllers.Generated;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Mvc.Community.Credits.Controllers;
	using AlneDex.Mvc.Community.Companies.Controllers;
	using StarterSTSLib;

	/// <summary>
	/// The base class of CompanyTypeManagementController
	/// </summary>
	public abstract partial class CompanyTypeManagementControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementModel>
	{
		/// <summary>
		/// Initialize Inactive Perspective BoxLink
		/// </summary>
		public virtual void InitializeInactivePerspectiveBoxLinkElement()
		{            
			// The null guard makes repeated calls do nothing, so the link and its click trigger
			// are built only once per controller instance. To rebuild it with new model values,
			// CleanElements must clear the field first.
			if(_lnkInactivePerspectiveBoxLink == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Inactive" string.
				var linkText = new StringValueWrapper("Inactive");
				// The Id matches the ViewData key used further down. OpenInNewWindow is a delegate
				// that always returns false, so the link opens in the same window.
				_lnkInactivePerspectiveBoxLink = new MVCViewLink("Community.Companies.CompanyTypeManagement.lnkInactivePerspectiveBoxLink")
				{ 
					Controller = this
					,Id = "lnkInactivePerspectiveBoxLink"
					, HelpText = linkText
					, Title = linkText
					, Text = linkText
					, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
				};
				// Text holds whatever wrapper was assigned above. This block runs only when that
				// object is a StringFormatValueWrapper; otherwise no data-sentencevalues attribute
				// is written.
				if (_lnkInactivePerspectiveBoxLink.Text is StringFormatValueWrapper)
				{
					var sentenceValues = new List<object>();
					var stringValueWrapper = _lnkInactivePerspectiveBoxLink.Text as StringFormatValueWrapper;
					// Each format argument becomes one entry, in the order of Values, so the
					// serialized list lines up position by position with the format's
					// placeholders.
					foreach (IValueWrapper<string> value in stringValueWrapper.Values)
					{
						// Code is always empty, and a value without HasValue becomes an empty
						// string rather than null. For example, values "5" and an unset wrapper
						// give [{Code:"",Value:"5"},{Code:"",Value:""}].
						sentenceValues.Add(new { Code = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
					}
					// The list is serialized into the data-sentencevalues HTML attribute through
					// JsonHelper, so the values travel with the rendered link.
					_lnkInactivePerspectiveBoxLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
                
				// The click calls the Folder action of CompanyTypeManagement in AREA_NAME by AJAX
				// GET, blocking the form while the request runs. It passes three named arguments.
				_lnkInactivePerspectiveBoxLink.OnClick.Add(new MVCViewElementCallActionTrigger()
				{
					AreaName = AREA_NAME
					, ControllerName = "CompanyTypeManagement"
					, ActionName = "Folder"
					, UseAjax = true
					, BlockForm = true
					, Method = HttpVerbs.Get
					, Arguments = new MVCViewArgumentCollection		
					{
					new MVCViewArgument()
					{
						// The perspective and initAction values are read from the model once, when
						// the link is built, and stored as strings. A later change to
						// Model.CurrentPerspective does not reach this link unless the element is
						// cleaned and rebuilt.
						Name = "perspective",	
						Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
					},					
					new MVCViewArgument()
					{
						Name = "initAction",	
						Value = new StringValueWrapper(Model.InitAction.ToString())
					},					
					new MVCViewArgument()
					{
						Name = "folderName",	
						Value = new StringValueWrapper("Inactive")
					}}
				});
				// The link is stored in ViewData under the same name as its Id. It is stored only
				// when the link is first created, because this line sits inside the null guard.
				ViewData["lnkInactivePerspectiveBoxLink"] = _lnkInactivePerspectiveBoxLink;
				// This runs last, after the trigger and the ViewData entry exist. It passes the
				// action key "CompanyTypeManagement.Folder.Inactive" together with the finished
				// link.
				GetServiceActionConfiguration(new string[] { "CompanyTypeManagement.Folder.Inactive" }, _lnkInactivePerspectiveBoxLink);
			}
		}

		/// <summary>
		/// Initialize MainTableRowBottomCell1FormBoxesSeparatorCell2 cell
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesSeparatorCell2Element()
		{            
			// Same lazy pattern. ParentElement copies the boxes row field as it is at this moment,
			// so the row must already be initialized or the cell gets a null parent.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 == null)
			{
				// This cell has no children and serves only as a 2% spacer between the box cells
				// of the boxes row.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = new MVCViewTableCell()
				{ 
					Controller = this
					,Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdSeparatorCell2"
					,Width = new Unit("2%")
					,ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
			}
		}

		/// <summary>
		/// Initialize MainTableRowBottomCell1FormBoxesBoxToolsCell cell
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{            
			// Builds the tools cell at 32% width and gives it the tools link box as its only
			// child.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = new MVCViewTableCell()
				{ 
					Controller = this
					,Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell"
					,Width = new Unit("32%")
					,ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes
				};
				// The collection is created before the child is initialized, so the Add below
				// always has a list to add to.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Called after the cell field is assigned, so the link box copies this new cell as
				// its ParentElement instead of null. If the box already exists, the call skips
				// creation and the existing instance is added.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}

		/// <summary>
		/// Initialize MainTableRowBottomCell1FormBoxesBoxToolsCellBoxTools link box
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{            
			// Creates the tools link box lazily. Its parent is the tools cell field, which the
			// caller assigns beforehand.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// An empty title wrapper is shared by HelpText and Title at construction.
				var boxTitle = new StringValueWrapper("");
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = new MVCViewLinkBoxWidget("Community.Companies.CompanyTypeManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools")
				{ 
					Controller = this
					,Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools"
					,ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell
					, HelpText = boxTitle
					, Title = boxTitle
				};
				
				// Only Title is replaced with "Tools". HelpText keeps the empty wrapper from
				// construction, so the box has a title but blank help text.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper("Tools");
			}
		}
		
		/// <summary>
		/// Initialize elements of the view.
		/// </summary>
		public override void InitializeElements()
		{
			// The base initialization runs first, then the main form, whose element tree includes
			// the search widget set below.
			base.InitializeElements();
			InitializeMainFormElement();

			// DisplayAdvancedParams only overrides the widget when its inner nullable holds a
			// value. The widget field is read directly here, so the main form initialization must
			// have created it.
			if (Model.DisplayAdvancedParams.Value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}

			// Grid state is applied before the extra folders are added, and
			// OnAfterInitializeElements runs last, so overrides of that hook see the full element
			// tree.
			SetGridState();
			
			AddExtraFolders();
			OnAfterInitializeElements();
		}

		/// <summary>
		/// Initializes element values dynamically.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Stays null when the key is not "GridTitle" or the perspective matches none of the
            // four cases, so callers must handle a null result.
            IValueWrapper<string> value = null;
			// With Inactive and key "GridTitle", this returns "INACTIVE COMPANY TYPES" and sets
			// the sentence code "…Inactive_GridTitle" on the element. With key "Other", it returns
			// null and leaves the element untouched.
			switch (Model.CurrentPerspective)
			{
				case CompanyTypeManagementPerspectiveEnum.LastModified:
					if(key == "GridTitle")
					{
						value = new StringValueWrapper("LAST MODIFIED COMPANY TYPES");
						// A null element is allowed. In that case the default text is returned
						// without setting a sentence code.
						if (element != null)
						{
							element.SetSentenceCode("Community.Companies.CompanyTypeManagement.LastModified_GridTitle");
						}
						// Both this break and the one after the if leave the switch, so matched
						// and unmatched keys end at the same return.
						break;
					}
					break;
				case CompanyTypeManagementPerspectiveEnum.All:
					if(key == "GridTitle")
					{
						value = new StringValueWrapper("ALL COMPANY TYPES");
						if (element != null)
						{
							element.SetSentenceCode("Community.Companies.CompanyTypeManagement.All_GridTitle");
						}
						break;
					}
					break;
				case CompanyTypeManagementPerspectiveEnum.Active:
					if(key == "GridTitle")
					{
						value = new StringValueWrapper("ACTIVE COMPANY TYPES");
						if (element != null)
						{
							element.SetSentenceCode("Community.Companies.CompanyTypeManagement.Active_GridTitle");
						}
						break;
					}
					break;
				case CompanyTypeManagementPerspectiveEnum.Inactive:
					if(key == "GridTitle")
					{
						value = new StringValueWrapper("INACTIVE COMPANY TYPES");
						if (element != null)
						{
							element.SetSentenceCode("Community.Companies.CompanyTypeManagement.Inactive_GridTitle");
						}
						break;
					}
					break;
            }
            return value;
        }
		
		/// <summary>
		/// Initializes element help texts dynamically.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // For any of the four perspectives, key "GridTitle" gives a non-null wrapper around an
            // empty string. Any other key, or an unlisted perspective, gives null, so callers can
            // tell "set but blank" apart from "not handled".
            IValueWrapper<string> value = null;
			switch (Model.CurrentPerspective)
            {
				case CompanyTypeManagementPerspectiveEnum.LastModified:
				if(key == "GridTitle")
				{
					value = new StringValueWrapper("");
					break;
				}
				break;
				case CompanyTypeManagementPerspectiveEnum.All:
				if(key == "GridTitle")
				{
					value = new StringValueWrapper("");
					break;
				}
				break;
				case CompanyTypeManagementPerspectiveEnum.Active:
				if(key == "GridTitle")
				{
					value = new StringValueWrapper("");
					break;
				}
				break;
				case CompanyTypeManagementPerspectiveEnum.Inactive:
				if(key == "GridTitle")
				{
					value = new StringValueWrapper("");
					break;
				}
				break;
            }
            return value;
        }

		/// <summary>
		/// Initializes element tool tips dynamically.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Follows the same rules as the help text method: an empty-string wrapper for
            // "GridTitle" under the four perspectives, and null otherwise.
            IValueWrapper<string> value = null;
			switch (Model.CurrentPerspective)
            {
				case CompanyTypeManagementPerspectiveEnum.LastModified:
				if(key == "GridTitle")
				{
					value = new StringValueWrapper("");
					break;
				}
				break;
				case CompanyTypeManagementPerspectiveEnum.All:
				if(key == "GridTitle")
				{
					value = new StringValueWrapper("");
					break;
				}
				break;
				case CompanyTypeManagementPerspectiveEnum.Active:
				if(key == "GridTitle")
				{
					value = new StringValueWrapper("");
					break;
				}
				break;
				case CompanyTypeManagementPerspectiveEnum.Inactive:
				if(key == "GridTitle")
				{
					value = new StringValueWrapper("");
					break;
				}
				break;
            }
            return value;
        }
		
		/// <summary>
		/// Clean all declared elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Setting each backing field to null defeats the guards in the Initialize methods, so
			// the next InitializeElements builds new objects with current model values. ViewData
			// entries stored earlier, such as the inactive link, are not removed here.
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			_tblMainTableTrRowMiddle = null;
			_tblMainTableTrRowMiddleTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblForm = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtReference = null;
			_txtName = null;
			_txtDescription = null;
			_txtCompanyTypeProfile = null;
			_selState = null;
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
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			_tblMainTableTrRowBottom = null;
			_tblMainTableTrRowBottomTdCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblForm = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
			_lnkCreateBoxLink = null;
			_lnkActivateBoxLink = null;
			_lnkDeactivateBoxLink = null;
			_lnkDeleteBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			_lnkLastModifiedPerspectiveBoxLink = null;
			_lnkAllPerspectiveBoxLink = null;
			_lnkActivePerspectiveBoxLink = null;
			_lnkInactivePerspectiveBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}
		
		/// <summary>
		/// Sets all default values in the MVC model.
		/// </summary>
		protected override void SetModelDefaultValues()
		{                        
			// Each default is applied only when the property has no value, so values already set
			// on the model are kept.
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
				// Paging starts at row 1, while PageNumber below starts at 0.
				Model.StartIndex.Value = 1;
			}
			if(!Model.EndIndex.HasValue)
			{
				// The end index comes from the DefaultGridPageSize app setting. With the setting
				// "25", the first page spans StartIndex 1 to EndIndex 25. int.Parse throws if the
				// setting is missing or not numeric.
				Model.EndIndex.Value = 	int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);	
			}
			if(!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}

			// This assumes SearchCriteria.Value is already an object, as InitializeModelAttributes
			// creates it. The default order is looked up by the current perspective's name, for
			// example "Inactive".
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				Model.SearchCriteria.Value.OrderParam.Value =
					GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}
		}
		
		/// <summary>
		/// Initializes all model attributes.
		/// </summary>
		protected override void InitializeModelAttributes()
		{                        
			// initialize model
			Model.SearchCriteria.Value = new CompanyTypeSearchQueryParametersModel();
			// Each call replaces any earlier search criteria and query results with new objects.
			// InitializeChildNodes runs on each tree so that the result rows and columns start
			// with child collections ready to fill.
			Model.CustomQueryResult.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();

		}
		
	}
}
#pragma warning restore 1591
