/*
 * Lazily builds parts of a certificate request search page as view element objects: the "Reset
 * search" and "Save your search" links in the friendly search table's button cell, and the grid
 * row whose single cell holds a result list and a custom query grid. Each public initializer
 * checks its backing field for null and only then runs a local function. That function creates the
 * element, links it to this controller and to a parent element read from another field, and fills
 * in its children or click triggers. Because each element is kept in a field, later calls leave
 * the existing element untouched.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Users.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Helpers;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	#region  Controller

	public  abstract partial class CertificateRequestManagementControllerGenerated : CommunityManagementControllerBase<CertificateRequestManagementModel>
	{
		#region Public Methods

		#region DeclareOrDefineElements

		#region Search

		#region FriendlyText
		#region Cells

		#region Cell1

		#region FriendlySearchTable

		#region Row1

		#region Cell1

		#region Buttons
		#region SearchButtons
		#region ResetSearchButton
		/// <summary>
		/// Builds the reset link once. Its parent is whatever the buttons cell field holds at this
		/// moment, so that cell is expected to exist before this runs.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
		{
			// The null guard makes repeated calls harmless: an existing link keeps its one trigger
			// instead of gaining a second.
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch == null)
			{
				void InitializeSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement()
				{
					// lnkResetSearch
					StringValueWrapper textLnkResetSearch = new StringValueWrapper("Reset search");
					// One wrapper serves as help text, title and visible text. The Id spells out
					// the chain of parent element ids, and OpenInNewWindow always yields false.
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = new MVCViewLink("Community.Users.CertificateRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch")
					{
						Controller = this
						, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkResetSearch"
						, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
						, HelpText = textLnkResetSearch
						, Title = textLnkResetSearch
						, Text = textLnkResetSearch
						, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};
					// Only a StringFormatValueWrapper text gets the data-sentencevalues attribute.
					// Any other text type leaves the attribute unset.
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Text is StringFormatValueWrapper linkValueResetSearch)
					{
						List<object> valueResetSearch = new List<object>();
						foreach (IValueWrapper<string> param in linkValueResetSearch.Values)
						{
							// Each format value becomes an entry with an empty key. For values "a"
							// and one without a value, this gives two entries with texts "a" and
							// "" in that order.
							valueResetSearch.Add(new { key = String.Empty, text = param.HasValue? param.Value: string.Empty });
						}
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueResetSearch);
					}
					MVCViewElementTriggerCollection triggerResetSearch;
					// The trigger is appended to the link's existing OnClick collection rather
					// than replacing it.
					triggerResetSearch = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch.OnClick;
					{
						// Clicking sends an Ajax GET to ResetSearchAjax on this controller in
						// AREA_NAME and blocks the form meanwhile. Perspective and initAction are
						// turned into strings now, when the link is built, not at click time.
						MVCViewElementCallActionTrigger trigger = new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "CertificateRequestManagement", ActionName = "ResetSearchAjax", UseAjax = true, BlockForm = true
							, Method = HttpVerbs.Get, Arguments = new MVCViewArgumentCollection(new  MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }})};
						triggerResetSearch.Add(trigger);
						// Passes the action key for the reset call together with the link itself.
						this.GetServiceActionConfiguration(new string[] { "CertificateRequestManagement.ResetSearchAjax" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch);
					}
				}
				// The local function runs only inside the null branch, so the link is created at
				// most once per field lifetime.
				InitializeSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsResetSearchElement();
			}
		}
		#endregion

		#region SaveSearchButton
		/// <summary>
		/// Builds the save-search link once, on the same null-guard pattern and with the same
		/// parent cell as the reset link.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				void InitializeSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
				{
					// lnkSaveSearch
					StringValueWrapper textLnkSaveSearch = new StringValueWrapper("Save your search");
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = new MVCViewLink("Community.Users.CertificateRequestManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch")
					{
						Controller = this
						, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch"
						, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons
						, HelpText = textLnkSaveSearch
						, Title = textLnkSaveSearch
						, Text = textLnkSaveSearch
						, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
					};
					if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper linkValueSaveSearch)
					{
						List<object> valueSaveSearch = new List<object>();
						foreach (IValueWrapper<string> param in linkValueSaveSearch.Values)
						{
							valueSaveSearch.Add(new { key = String.Empty, text = param.HasValue? param.Value: string.Empty });
						}
						_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valueSaveSearch);
					}
					MVCViewElementTriggerCollection triggerSaveSearch;
					// Unlike the reset link, this click opens a modal page instead of calling this
					// controller directly. The dialog shows the Common area's FolderEdit/Create
					// page at 500 by 175, with Esc and modal close enabled and no title.
					triggerSaveSearch = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
					{
						// The callback URL targets SaveSearchAjax and is built from the model key.
						// Its arguments come in three kinds. Perspective, initAction, paging
						// values, orderParam and searchExecuted are fixed strings taken from the
						// model now. The search text box, name, usercode, request state and the
						// two dates are read through lambdas over their fields, so those fields
						// only need to be set by the time the values are read.
						// displayAdvancedParams is a literal jQuery visibility check on
						// trAdvancedSearchParams, sent without encoding or comma handling.
						MVCViewElementOpenPageInModalDialogBoxTrigger trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger
						{
							ModalDialogId = "CreateModal"
							, DialogHeight = 175
							, DialogWidth = 500
							, ScrollBar = true
							, EscClose = true
							, ModalClose = true
							, ShowTitle = false
							, IframeScrollBar = true
							, AreaName = "Common"
							, ControllerName = "FolderEdit"
							, ActionName = "Create"
							, CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "CertificateRequestManagement", "SaveSearchAjax", false)
							, CallBackArguments = new MVCViewArgumentCollection (new  MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtAllWords2SearchAdvanced }}, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')"){AvoidCommas = true}, AvoidEncode = true}, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString())}, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString())}, new MVCViewArgument() { Name = "name", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtName }}, new MVCViewArgument() { Name = "usercode", Value = new MVCViewFormElementArgumentValue() { Element = () => _txtUsercode }}, new MVCViewArgument() { Name = "requestState", Value = new MVCViewFormElementArgumentValue() { Element = () => _selRequestState }}, new MVCViewArgument() { Name = "dateFrom", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDateFrom }}, new MVCViewArgument() { Name = "dateTo", Value = new MVCViewFormElementArgumentValue() { Element = () => _dtmbDateTo }}})
						};
						triggerSaveSearch.Add(trigger);
						// Unlike the reset link, the configuration key here is the dialog's own
						// action, FolderEdit.Create, not SaveSearchAjax.
						this.GetServiceActionConfiguration(new string[] { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
					}
				}
				InitializeSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement();
			}
		}
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion
		#endregion

		#region GridRow

		/// <summary>
		/// Builds the grid row once. It gets a fresh cell collection, and its only cell comes from
		/// the cell initializer.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				void InitializeMainTableTrRow2TdCell1TblFormTrRow7Element()
				{
					// trGridRow
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = new MVCViewTableRow()
					{
						Controller = this
						, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow"
						, ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm
					};
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
					// The cell must be initialized before the Add, which reads the cell field. If
					// that cell already existed, it is reused as is and not rebuilt.
					InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
					// The row's collection was created just above, so this cell is its single
					// entry.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
				}
				InitializeMainTableTrRow2TdCell1TblFormTrRow7Element();
			}
		}

		/// <summary>
		/// Builds the grid row's single cell once, with CSS class SingleTD and the grid row as its
		/// parent. That makes the row initializer this cell's expected caller.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				void InitializeMainTableTrRow2TdCell1TblFormTrRow7TdCell1Element()
				{
					// tdCell1
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = new MVCViewTableCell()
					{
						Controller = this
						, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1"
						, CssClass = "SingleTD"
						, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRow
					};
					// A new child collection is created here, so the two children below are its
					// only entries, in the order they are added.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					// The result list initializer runs first and is added before the custom query
					// grid, which fixes their order in the collection.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					// The custom query grid's field is read only after its initializer returns, so
					// whatever that method leaves in the field is what gets added.
					InitializeCustomQueryResultGridElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(_grdCustomQueryResultGrid);
				}
				// Runs the cell builder only when the null check above found no cell.
				InitializeMainTableTrRow2TdCell1TblFormTrRow7TdCell1Element();
			}
		}
		#endregion
		#endregion

		#endregion
	}

	#endregion

}
