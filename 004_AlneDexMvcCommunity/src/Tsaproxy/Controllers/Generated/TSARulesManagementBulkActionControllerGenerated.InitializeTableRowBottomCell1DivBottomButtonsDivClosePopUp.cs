/*
 * Builds parts of a bulk-action page for TSA rules: a close-popup button and a back link in the
 * bottom button bar, each created once and then reused. InitializeElements runs the base setup and
 * builds the main form. It then applies the advanced-search flag and the grid state, and shows
 * only the top and bottom action buttons that match Model.CurrentPerspective. Three placeholder
 * methods map the current perspective and a key of "Title" or "GridTitle" to display text, help
 * text and tooltip, and the text method can also set a sentence code on a given element.
 * CleanElements resets every cached element field so the initialization methods build them again.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Tsaproxy.Models;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;

using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.Authorization;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSARulesManagementBulkActionControllerGenerated : CommunityManagementControllerBase<TSARulesManagementBulkActionModel>
	{
		/// <summary>
		/// Creates the bottom close-popup button only while its field is null, so repeated calls
		/// keep the first instance until CleanElements resets the field. The bottom buttons div
		/// field is read as the parent at that moment, so that div must already exist for the
		/// button to attach to it.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivClosePopUpElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp == null)
			{
				// One wrapper instance serves as both HelpText and Text, so the caption and the
				// help text both read "Close".
				var defaultEventWrapperValueWrapper = new StringValueWrapper("Close");
				var elem = new MVCViewButton("Community.Tsaproxy.TSARulesManagementBulkAction.tblMainTable_trRowTop_tdCell1_tbPerpectiveFolders_btnClosePopUp") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(()=>
				  {
					  // The delegate is evaluated whenever visibility is read, not once here, so
					  // later changes to the model or to IsSupportController take effect. The
					  // button shows in popup mode or for a support controller.
					  return Model.DisplayViewAsPopup.Value.Value || IsSupportController;
				  }), ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, HelpText = defaultEventWrapperValueWrapper, Text = defaultEventWrapperValueWrapper };
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = elem;
				// Only a format-style text wrapper has argument values to export. The test runs on
				// the value just assigned, and nothing else has touched the field between the
				// assignment and the check.
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					//Title contains arbitrary message which is not translated
					var values = new List<Object>();
					var x = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp.Text as StringFormatValueWrapper;
					// Each format argument becomes one entry with an empty SentenceCode, so it is
					// shown as given and not translated. For example, arguments ("A", missing)
					// give two entries whose SentenceValues are "A" and String.Empty.
					foreach(var y in x.Values)
					{
						values.Add(new { SentenceCode = String.Empty, SentenceValue = (y.HasValue ? y.Value : String.Empty) });
					}
					// The entries go into a data-sentencevalues attribute as JSON, serialized for
					// safe placement inside an HTML attribute value.
					elem.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
								// Clicking runs the client-side JavaScript method
								// CloseModalSupportView and does not send a request to the server.
								elem.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger
				{
					 MethodName="CloseModalSupportView"
				});
			}
		}
		/// <summary>
		/// Creates the bottom back link under the same null-check rule as the close button, so
		/// repeated calls reuse the first instance until CleanElements runs. The link is labelled
		/// "Cancel" and its parent is the bottom buttons div.
		/// </summary>
		public virtual void InitializeMainTableRowBottomCell1DivBottomButtonsDivBackElement()
		{
			if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack== null)
			{
				// The OpenInNewWindow delegate always returns false, so the link opens in the
				// current window.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = new MVCViewLink("Community.Tsaproxy.TSARulesManagementBulkAction.nullCancel") { Controller = this, Id = "tblMainTable_trRowBottom_tdCell1_tbDivBottomButtonsDiv_lnkBack", CssClass = "LinkBack", ParentElement = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv, Text = new StringValueWrapper("Cancel"), OpenInNewWindow = new DelegateValueWrapper<bool>(() => false) };
				// Same format-argument export as for the close button, here applied to the link's
				// Text.
				if (this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text is StringFormatValueWrapper)
				{
					//Title contains arbitrary message which is not translated
					var values = new List<Object>();
					var x = this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Text as StringFormatValueWrapper;
					foreach(var y in x.Values)
					{
						values.Add(new { SentenceCode = String.Empty, SentenceValue = (y.HasValue ? y.Value : String.Empty) });
					}
					this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
				}
				// The referer lambda reads Model.PreviousContextUrl when the trigger runs, not
				// when the link is built. The trigger also carries a fallback redirect to the
				// Index action of TSARulesManagement in this controller's area.
				this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger { Controller = this, Referer = ()=> { return this.Model.PreviousContextUrl; }, FallBackAction = new MVCViewElementRedirectToActionTrigger { Controller = this, AreaName=AREA_NAME, ControllerName="TSARulesManagement", ActionName="Index" } });
								
				// Passes the link with the service action key "TSARulesManagement.Index" to
				// GetServiceActionConfiguration. This is the same action the fallback redirect
				// targets.
				this.GetServiceActionConfiguration(new List<string>{"TSARulesManagement.Index"}, _tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack);
			}
		}
		/// <summary>
		/// The order matters here: base setup, then the main form, then adjustments to the
		/// elements, and the after-hook last, so the hook sees the final state of every element.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			
			// The element fields used below are dereferenced directly, so they must be non-null
			// once this call returns. Otherwise a NullReferenceException is thrown.
			this.InitializeMainFormElement();

			// ShowAdvancedSearch is overwritten only when the model flag has a value. When the
			// flag is empty, the widget keeps whatever setting it already had.
			if (Model.DisplayAdvancedParams.Value.HasValue)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			}
			this.SetGridState();

			// Each perspective owns one button in the top folder bar and one in the bottom bar.
			// For example, with CurrentPerspective = Delete, only the two Delete buttons are
			// visible and the other six are hidden. These fixed wrappers replace any visibility
			// wrapper set earlier.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Activate);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Activate);
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Deactivate);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Deactivate);
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Delete);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Delete);
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Print);
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint.IsVisible = new BooleanValueWrapper(Model.CurrentPerspective == TSARulesManagementBulkActionPerspectiveEnum.Print);
			
			this.OnAfterInitializeElements();
		}

		/// <summary>
		/// Returns text for the current perspective. The key match is case-sensitive, and only
		/// "Title" and "GridTitle" are recognized. Any other key, or a perspective outside the four
		/// cases, returns null and leaves the element untouched. For example, Deactivate with
		/// "GridTitle" returns "TSARULES AVAILABLE FOR DEACTIVATION" and sets the sentence code
		/// ending in Deactivate_GridTitle.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> returnValue = null;

			switch(Model.CurrentPerspective)
			{
			case TSARulesManagementBulkActionPerspectiveEnum.Activate:
				if(key == "Title")
				{
					returnValue = new StringValueWrapper("Activate TSARules");
					// The sentence code is set only when an element is supplied. With a null
					// element the caller still gets the text, but nothing is linked for
					// translation.
					if(element != null) element.SetSentenceCode("Community.Tsaproxy.TSARulesManagementBulkAction.Activate_Title");
				}
				else if(key == "GridTitle")
				{
					returnValue = new StringValueWrapper("TSARULES AVAILABLE FOR ACTIVATION");
					if(element != null) element.SetSentenceCode("Community.Tsaproxy.TSARulesManagementBulkAction.Activate_GridTitle");
				}
				break;
			case TSARulesManagementBulkActionPerspectiveEnum.Deactivate:
				if(key == "Title")
				{
					returnValue = new StringValueWrapper("Deactivate TSARules");
					if(element != null) element.SetSentenceCode("Community.Tsaproxy.TSARulesManagementBulkAction.Deactivate_Title");
				}
				else if(key == "GridTitle")
				{
					returnValue = new StringValueWrapper("TSARULES AVAILABLE FOR DEACTIVATION");
					if(element != null) element.SetSentenceCode("Community.Tsaproxy.TSARulesManagementBulkAction.Deactivate_GridTitle");
				}
				break;
			case TSARulesManagementBulkActionPerspectiveEnum.Delete:
				if(key == "Title")
				{
					returnValue = new StringValueWrapper("Delete TSARules");
					if(element != null) element.SetSentenceCode("Community.Tsaproxy.TSARulesManagementBulkAction.Delete_Title");
				}
				else if(key == "GridTitle")
				{
					returnValue = new StringValueWrapper("TSARULES THAT CAN BE DELETED");
					if(element != null) element.SetSentenceCode("Community.Tsaproxy.TSARulesManagementBulkAction.Delete_GridTitle");
				}
				break;
			case TSARulesManagementBulkActionPerspectiveEnum.Print:
				if(key == "Title")
				{
					returnValue = new StringValueWrapper("Print TSARules");
					if(element != null) element.SetSentenceCode("Community.Tsaproxy.TSARulesManagementBulkAction.Print_Title");
				}
				else if(key == "GridTitle")
				{
					returnValue = new StringValueWrapper("TSARULES THAT CAN BE PRINTED");
					if(element != null) element.SetSentenceCode("Community.Tsaproxy.TSARulesManagementBulkAction.Print_GridTitle");
				}
				break;
			}

			return returnValue;
		}
		/// <summary>
		/// Has the same case structure as InitializePerspectivePlaceholderValue. Every recognized
		/// perspective and key pair yields a wrapper around an empty string. Unrecognized pairs
		/// yield null, so a caller can tell "no help text" apart from "not handled".
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> returnValue = null;

			switch(Model.CurrentPerspective)
			{
			case TSARulesManagementBulkActionPerspectiveEnum.Activate:
				if(key == "Title")
				{
					returnValue = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					returnValue = new StringValueWrapper("");
				}
				break;
			case TSARulesManagementBulkActionPerspectiveEnum.Deactivate:
				if(key == "Title")
				{
					returnValue = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					returnValue = new StringValueWrapper("");
				}
				break;
			case TSARulesManagementBulkActionPerspectiveEnum.Delete:
				if(key == "Title")
				{
					returnValue = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					returnValue = new StringValueWrapper("");
				}
				break;
			case TSARulesManagementBulkActionPerspectiveEnum.Print:
				if(key == "Title")
				{
					returnValue = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					returnValue = new StringValueWrapper("");
				}
				break;
			}

			return returnValue;
		}
		/// <summary>
		/// Follows the same pattern as the help text method. Recognized perspective and key pairs
		/// give an empty-string wrapper, and anything else gives null. No sentence code is set
		/// here.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> returnValue = null;

			switch(Model.CurrentPerspective)
			{
			case TSARulesManagementBulkActionPerspectiveEnum.Activate:
				if(key == "Title")
				{
					returnValue = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					returnValue = new StringValueWrapper("");
				}
				break;
			case TSARulesManagementBulkActionPerspectiveEnum.Deactivate:
				if(key == "Title")
				{
					returnValue = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					returnValue = new StringValueWrapper("");
				}
				break;
			case TSARulesManagementBulkActionPerspectiveEnum.Delete:
				if(key == "Title")
				{
					returnValue = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					returnValue = new StringValueWrapper("");
				}
				break;
			case TSARulesManagementBulkActionPerspectiveEnum.Print:
				if(key == "Title")
				{
					returnValue = new StringValueWrapper("");
				}
				else if(key == "GridTitle")
				{
					returnValue = new StringValueWrapper("");
				}
				break;
			}

			return returnValue;
		}

		/// <summary>
		/// Nulls every element field listed here, from the main form down to the bottom buttons.
		/// Because the Initialize methods create an element only when its field is null, the next
		/// initialization rebuilds fresh instances instead of reusing stale ones.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._tblMainTable = null;
			this._tblMainTableTrRowTop = null;
			this._tblMainTableTrRowTopTdCell1 = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			// The top folder bar's action buttons, close button and back link are cleared together
			// with their container, so none of them keeps a parent that is no longer cached.
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopActivate = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDeactivate = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopDelete = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnTopPrint = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			this._tblMainTableTrRowMiddle = null;
			this._tblMainTableTrRowMiddleTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblForm = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrPageTitleRowTdCell1SpnPageTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			// The search inputs, the search buttons and the advanced-search and collapse links are
			// cached in separate short-named fields and must be cleared as well, or they would
			// survive a rebuild of the search widget.
			this._txtAllWords2Search = null;
			this._txtAllWords2SearchAdvanced = null;
			this._txtName = null;
			this._txtProvider = null;
			this._txtEventUniqueId = null;
			this._btnGoButton = null;
			this._btnSearchButton = null;
			this._lnkCollapseFields = null;
			this._lnkAdvancedSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1LnkLinkChangePagingStyle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			this._tblMainTableTrRowBottom = null;
			this._tblMainTableTrRowBottomTdCell1 = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDiv = null;
			// These four bottom action buttons have their visibility set directly in
			// InitializeElements, so they must be rebuilt before that method dereferences them
			// again.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopActivate = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDeactivate = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopDelete = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnTopPrint = null;
			// Clearing the close button and the back link lets their Initialize methods pass the
			// null check and attach new instances to the freshly built bottom buttons div.
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivBtnClosePopUp = null;
			this._tblMainTableTrRowBottomTdCell1TbDivBottomButtonsDivLnkBack = null;
		}
	}
}
