/*
 * Lazily builds the "Save your search" link in the buttons cell of the friendly search table and
 * wires its click to open the common FolderEdit Create page in a modal dialog. The link is created
 * only while its backing field is null, so repeated calls keep the first instance. The click
 * trigger carries a callback to this controller's SaveSearchAjax action, with arguments that
 * snapshot the current model state and point at the search form's input elements. The link is then
 * passed, with the "FolderEdit.Create" action key, to GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Core;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Documents;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.CommonBusiness.Mvc.Controllers;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	/// <summary>
	/// Generates base blocks for triggers for controller "AlneDex.Mvc.Community.Tendering.Controllers.ContractNoticeManagementController"
	/// </summary>
	public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
	{
		/// <summary>
		/// Virtual, so a derived controller can replace or extend how the link is built.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// The null check makes initialization idempotent: a second call leaves the existing
			// element, its attributes and its click triggers as they are.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same "Save your search" string.
				StringValueWrapper textwrapper = new StringValueWrapper("Save your search");
				// ParentElement reads the buttons-cell field at this moment, so that cell should
				// be initialized before this method runs; otherwise the link gets a null parent.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Tendering.ContractNoticeManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") {
					Controller = this,
					Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch",
					ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons,
					HelpText = textwrapper,
					Title = textwrapper,
					Text = textwrapper,
					OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
					{
						// The delegate always returns false, so the link never asks to open a new
						// window.
						return false;
					})};
				// This branch runs only when Text holds a StringFormatValueWrapper; it then
				// exposes the format's values to the client in a data attribute.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper swrapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
					foreach (IValueWrapper<string> x in swrapper.Values)
					{
						// Each format value becomes an entry with an empty Key; a value without
						// HasValue becomes an empty string. For example, values "a" and an unset
						// one give [{Key:"",Value:"a"},{Key:"",Value:""}].
						sentenceValues.Add(new { Key = String.Empty, Value = x.HasValue ? (x.Value) : String.Empty });
					}
					// The list is serialized with JsonHelper.SerializeToHtmlAttribute so it can be
					// stored in the data-sentencevalues attribute.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Adds a trigger rather than replacing the click handlers: a 500 by 175 dialog
				// with id "CreateModal", no title, scroll bars on, and closing on Esc or a click
				// on the modal. The callback URL targets the SaveSearchAjax action of
				// ContractNoticeManagement in this controller's area and is built from the model
				// key.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger {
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
					CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "ContractNoticeManagement", "SaveSearchAjax", false),
					CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() {
								// Arguments built with StringValueWrapper take the model's values
								// as strings when this method runs. Arguments built with
								// MVCViewFormElementArgumentValue hold a delegate that returns a
								// form element field, so the field is looked up only when the
								// delegate is invoked and need not exist yet.
								// displayAdvancedParams is a literal jQuery expression that
								// reports whether the advanced parameters row is visible. It is
								// marked with AvoidCommas and AvoidEncode, so it reaches the page
								// unencoded. orderParam reads Model.SearchCriteria.Value, so the
								// search criteria must be set before this method runs.
								Name = "perspective",
								Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }
							, new MVCViewArgument() {
								Name = "initAction",
								Value = new StringValueWrapper(Model.InitAction.ToString()) }
							, new MVCViewArgument() {
								Name = "externalId",
								Value = Model.ExternalId }
							, new MVCViewArgument() {
								Name = "logicalId",
								Value = Model.LogicalId }
							, new MVCViewArgument() {
								Name = "fromMarketplace",
								Value = Model.FromMarketplace }
							, new MVCViewArgument() {
								Name = "authorityVat",
								Value = Model.AuthorityVatNumbers }
							, new MVCViewArgument() {
								Name = "allWords2Search",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _txtAllWords2SearchAdvanced; } }}
							, new MVCViewArgument() {
								Name = "pageNumber",
								Value = new StringValueWrapper(Model.PageNumber.ToString()) }
							, new MVCViewArgument() {
								Name = "startIndex",
								Value = new StringValueWrapper(Model.StartIndex.ToString()) }
							, new MVCViewArgument() {
								Name = "endIndex",
								Value = new StringValueWrapper(Model.EndIndex.ToString()) }
							, new MVCViewArgument() {
								Name = "currentPagingStyle",
								Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }
							, new MVCViewArgument() {
								Name = "displayAdvancedParams",
								Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") {
									AvoidCommas = true }, AvoidEncode = true }
							, new MVCViewArgument() {
								Name = "orderParam",
								Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }
							, new MVCViewArgument() {
								Name = "searchExecuted",
								Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }
							, new MVCViewArgument() {
								Name = "reference",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _txtReference; } }}
							, new MVCViewArgument() {
								Name = "description",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _txtDescription; } }}
							, new MVCViewArgument() {
								Name = "mainCategory",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _hdnMainCategoryHidden; } }}
							, new MVCViewArgument() {
								Name = "mainCategoryText",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _txtMainCategoryText; } }}
							, new MVCViewArgument() {
								Name = "categorizationSystemCode",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _hdnCategorizationSystemCode; } }}
							, new MVCViewArgument() {
								Name = "region",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _txtRegion; } }}
							, new MVCViewArgument() {
								Name = "regulation",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _txtRegulation; } }}
							, new MVCViewArgument() {
								Name = "requestStatus",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _selRequestStatus; } }}
							, new MVCViewArgument() {
								Name = "publishDateFrom",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _dtmbPublishDateFrom; } }}
							, new MVCViewArgument() {
								Name = "publishDateTo",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _dtmbPublishDateTo; } }}
							, new MVCViewArgument() {
								Name = "tendersDeadlineFrom",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _dtmbTendersDeadlineFrom; } }}
							, new MVCViewArgument() {
								Name = "tendersDeadlineTo",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _dtmbTendersDeadlineTo; } }}
							, new MVCViewArgument() {
								Name = "openDateFrom",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _dtmbOpenDateFrom; } }}
							, new MVCViewArgument() {
								Name = "openDateTo",
								Value = new MVCViewFormElementArgumentValue() {
									Element=delegate { return _dtmbOpenDateTo; } }} }) });
				// The key matches the dialog's target, FolderEdit controller with Create action,
				// and is passed together with the link.
				GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
	}
}
