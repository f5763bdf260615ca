/*
 * Builds, on first use, the two link elements in the button cell of the search table: one resets
 * the current search and one saves it. Each method runs only while its link field is still null,
 * so repeated calls reuse the link already built. Both methods follow the same steps: create the
 * link under the shared button cell, copy format values into a data attribute when the text is a
 * format wrapper, attach a click trigger, and pass an action key with the link to
 * GetServiceActionConfiguration. Reset sends an Ajax GET straight to this controller. Save opens a
 * modal dialog on another controller, and that dialog calls back to this controller with a
 * snapshot of the search state.
 */
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Services.Proxy;
using Fenlalio.CommonLibrary.Storage;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using AlneDex.Mvc.Community.Controllers;
using AlneDex.Mvc.Community.Events.Models;


namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
	public abstract partial class EmailContentManagementBulkActionControllerGenerated : CommunityManagementControllerBase<EmailContentManagementBulkActionModel>
	{

		#region Initialization methods

		/// <summary>
		/// Builds the reset-search link the first time it is called. The button cell field must
		/// already be set, because its value is copied into ParentElement at this point.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			// Acts as a lazy-initialization guard. Once the link exists, later calls return
			// without change, so triggers and attributes are never attached twice.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text. Anything that
				// changes this wrapper changes all three.
				var _staticValueWrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_helpText = new StringValueWrapper("Reset search");
				// The first constructor argument is the element's qualified key, while Id is the
				// same path without the prefix. If either string is renamed, the other and any
				// view or script that refers to it must be kept in step.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch =
					new MVCViewLink("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
						HelpText = _staticValueWrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_helpText,
						Title = _staticValueWrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_helpText,
						Text = _staticValueWrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_helpText,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};
				// This branch runs only when the text is a format wrapper. In that case its format
				// arguments are exposed to the client through an HTML attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper)
				{
					// Holds one anonymous object per format value, in the order that Values
					// enumerates them.
					var parameterValues = new List<object>();
					var value = ((StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text);
					foreach (var parameterValue in value.Values)
					{
						// Every key is left empty and only the value is carried. A value with
						// HasValue false becomes an empty string, so the list length always equals
						// the count of Values. For example, values (set "3", unset) give
						// [{ParameterKey:"", ParameterValue:"3"}, {ParameterKey:"",
						// ParameterValue:""}].
						parameterValues.Add(new
						                    {
												ParameterKey = string.Empty,
												ParameterValue = parameterValue.HasValue ? parameterValue.Value : string.Empty
						                    });
					}
					// Overwrites any earlier data-sentencevalues attribute on the link with the
					// list serialized by JsonHelper for use inside an HTML attribute.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterValues);
				}
				MVCViewElementCallActionTrigger
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_onClick_trigger;
				// A click sends an Ajax GET to the ResetSearchAjax action of
				// EmailContentManagementBulkAction in the Events area, and BlockForm is set while
				// it runs. Only the perspective and the init action are sent, so a reset carries
				// none of the current filter values.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_onClick_trigger =
					new MVCViewElementCallActionTrigger
					{
						AreaName = "Events",
						ControllerName = "EmailContentManagementBulkAction",
						ActionName = "ResetSearchAjax",
						UseAjax = true,
						BlockForm = true,
						Method = HttpVerbs.Get,
						Arguments = new MVCViewArgumentCollection(new[]
						                                          {
						                                          	new MVCViewArgument
						                                          	{
						                                          		// Both argument values are converted to strings now,
						                                          		// while the link is being built. They are not read
						                                          		// again at click time, so later changes to
						                                          		// Model.CurrentPerspective or Model.InitAction
						                                          		// during the same request are not seen by this link.
						                                          		Name = "perspective",
						                                          		Value =
						                                          			new StringValueWrapper(Model.CurrentPerspective.ToString()
						                                          				)
						                                          	},
						                                          	new MVCViewArgument
						                                          	{
						                                          		Name = "initAction",
						                                          		Value = new StringValueWrapper(Model.InitAction.ToString())
						                                          	}
						                                          })
					};
				// Adds the trigger to the OnClick collection. This happens only inside the null
				// guard, so each link ends up with exactly one trigger from this method.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch
					.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch_onClick_trigger);

				// Passes the link together with the key of the action its trigger calls. The key
				// must change if the ActionName or ControllerName above is changed.
				GetServiceActionConfiguration(new List<string>() { "EmailContentManagementBulkAction.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
			}
		}
        /// <summary>
        /// Builds the save-search link the first time it is called. It uses the same parent cell
        /// and the same wrapper and attribute steps as the reset link, but its click opens a dialog
        /// instead of making a direct request.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// Acts as a lazy-initialization guard like the one in the reset method. A second call
			// leaves the existing link and its single trigger as they are.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// The help text, title and visible text all come from this one wrapper instance.
				var _staticValueWrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_helpText = new StringValueWrapper("Save your search");
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = 
					new MVCViewLink("Community.Events.EmailContentManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
					{
						Controller = this,
						Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
						ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
						HelpText = _staticValueWrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_helpText,
						Title = _staticValueWrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_helpText,
						Text = _staticValueWrapper_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_helpText,
						OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};
				// This is the same format-value export as in the reset method. Only the field it
				// reads and writes is different.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)	
				{
					var parameterValues = new List<object>();
					var value = ((StringFormatValueWrapper)_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text);
					foreach (var parameterValue in value.Values)
					{
						parameterValues.Add(new
						{
							ParameterKey = string.Empty,
							ParameterValue = parameterValue.HasValue ? parameterValue.Value : string.Empty 
						});
					}
					// Writes the serialized format values to data-sentencevalues on the save link.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(parameterValues);
				}
				MVCViewElementOpenPageInModalDialogBoxTrigger
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_onClick_trigger;
				// A click opens the Create action of the FolderEdit controller in the Common area
				// inside the CreateModal dialog, sized 500 wide by 175 high, with no title shown
				// and with Esc and modal closing enabled. The callback URL is built from
				// Model.ModelKey.Value and points to SaveSearchAjax on this controller, so the
				// search is handed back here once the dialog finishes.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_onClick_trigger = 
					new MVCViewElementOpenPageInModalDialogBoxTrigger
					{
						ModalDialogId = "CreateModal",
						DialogHeight = 175,
						DialogWidth = 500,
						ScrollBar = true,
						EscClose = true,
						ModalClose = true,
						ShowTitle = false,
						IframeScrollBar = true,
						AreaName = "Common",
						ControllerName = "FolderEdit",
						ActionName = "Create",
						CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, "Events", "EmailContentManagementBulkAction", "SaveSearchAjax", false),
						CallBackArguments = new MVCViewArgumentCollection(new[]
						                                                  {
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		// The callback arguments use two kinds of value.
						                                                  		// StringValueWrapper values, such as perspective,
						                                                  		// paging, order and searchExecuted, are turned into
						                                                  		// strings while the link is built.
						                                                  		// MVCViewFormElementArgumentValue values hold
						                                                  		// lambdas that read the text and date box fields
						                                                  		// only when they are invoked, so those fields may
						                                                  		// still be null at this point and be assigned later.
						                                                  		Name = "perspective",
						                                                  		Value = new StringValueWrapper(Model.CurrentPerspective.ToString())
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "initAction",
						                                                  		Value = new StringValueWrapper(Model.InitAction.ToString())
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "allWords2Search",	
						                                                  		Value = new MVCViewFormElementArgumentValue {Element = () => _txtAllWords2SearchAdvanced}
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "pageNumber",
						                                                  		Value = new StringValueWrapper(Model.PageNumber.ToString())
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "startIndex",
						                                                  		Value = new StringValueWrapper(Model.StartIndex.ToString())
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "endIndex",
						                                                  		Value = new StringValueWrapper(Model.EndIndex.ToString())
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "currentPagingStyle",
						                                                  		Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString())
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "displayAdvancedParams",
						                                                  		Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')" ) {AvoidCommas = true},
						                                                  		AvoidEncode = true
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "orderParam",
						                                                  		Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()
						                                                  			)
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "searchExecuted",
						                                                  		Value = new StringValueWrapper(Model.SearchExecuted.ToString())
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "name",	
						                                                  		Value = new MVCViewFormElementArgumentValue {Element = () => _txtName}
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "description",	
						                                                  		Value = new MVCViewFormElementArgumentValue {Element = () => _txtDescription}
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "bodyHTMLCode",	
						                                                  		Value = new MVCViewFormElementArgumentValue {Element = () => _txtBodyHTMLCode}
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "templateName",	
						                                                  		Value = new MVCViewFormElementArgumentValue {Element = () => _txtTemplateName}
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "language",	
						                                                  		Value = new MVCViewFormElementArgumentValue {Element = () => _txtLanguage}
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "titleHTMLCode",	
						                                                  		Value = new MVCViewFormElementArgumentValue {Element = () => _txtTitleHTMLCode}
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "createDate",	
						                                                  		Value = new MVCViewFormElementArgumentValue {Element = () => _dtmbCreateDate}
						                                                  	},
						                                                  	new MVCViewArgument
						                                                  	{
						                                                  		Name = "versionDate",	
						                                                  		Value = new MVCViewFormElementArgumentValue {Element = () => _dtmbVersionDate}
						                                                  	}
						                                                  })
					};
				// Attaches the dialog trigger once, inside the null guard.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch
					.OnClick.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch_onClick_trigger);

				// The key passed here names the dialog's action, FolderEdit.Create, not the
				// SaveSearchAjax callback. If the dialog's controller or action changes, this key
				// must change with it.
				GetServiceActionConfiguration(new List<string>() { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
		#endregion
	}
}
