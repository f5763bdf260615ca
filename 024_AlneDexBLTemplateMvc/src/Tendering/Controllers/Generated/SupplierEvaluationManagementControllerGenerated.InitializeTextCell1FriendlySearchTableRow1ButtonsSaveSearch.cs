/*
 * Lazily builds three elements of the Manage Supplier Evaluations page: a "Save your search" link,
 * the grid table row and that row's single cell holding two grids. Each initializer returns at
 * once if its backing field is already set, so calling it again does not rebuild or re-add
 * anything. Each new element is stored in its field before its children are built, because a
 * child's ParentElement is read from that field. The row initializer builds the cell, and the cell
 * initializer builds both grids, so one call to the row initializer builds the whole subtree.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Web.Script.Serialization;

using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Services;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Renderers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using AlneDex.Services.Marketplace.Contracts.Data;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// This class is the generated class for the controller that handles the Manage Supplier Evaluations page
	/// </summary>
	public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
	{
		/// <summary>
		/// This method generates the mainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormSearchFriendlyTextCell1FriendlySearchTableRow1ButtonsSaveSearchElement()
		{
			// This null check makes the method safe to call repeatedly: only the first call builds
			// and configures the link.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch == null)
			{
				StringValueWrapper __helperWrapper = new StringValueWrapper("Save your search");
				// ParentElement takes the buttons cell field as it stands right now, so the
				// buttons cell should be built before this runs or the link gets a null parent.
				// The one text wrapper is shared by HelpText, Title and Text.
				var __result = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trSearchFriendlyText_tdCell1_tblFriendlySearchTable_trRow1_tdButtons_lnkSaveSearch", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons, HelpText = __helperWrapper, Title = __helperWrapper, Text = __helperWrapper, OpenInNewWindow = new DelegateValueWrapper<bool>((() => {  return false;  })) };
				// The link is stored before configuration continues so the steps below can work
				// through the field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = __result;
				// Placeholder values are exposed to the client only when the text is a format
				// wrapper.
				if (_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text is StringFormatValueWrapper)
				{
					var __sentenceValues = new List<Object>();
					var __strFormatWapper = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<String> __strFormatValues in __strFormatWapper.Values)
					{
						// Each placeholder becomes an object with an empty value and a display
						// name. The display name is the wrapped string, or empty when the wrapper
						// has no value.
						__sentenceValues.Add(new { value = string.Empty, displayName = __strFormatValues.HasValue ? __strFormatValues.Value : string.Empty });
					}
					_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
				}
				// The new trigger is appended to the link's existing OnClick collection, so any
				// triggers already there stay in place.
				var __actionOnClickTriggers = _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch.OnClick;
				// Clicking opens a 500 by 175 modal dialog with the Create action of the
				// FolderEdit controller in the Common area. Its callback URL is built from the
				// model key and points to this controller's SaveSearchAjax action.
				var __trigger = new MVCViewElementOpenPageInModalDialogBoxTrigger() { ModalDialogId = "CreateModal",DialogHeight = 175,DialogWidth = 500,ScrollBar = true,EscClose = true,ModalClose = true,ShowTitle = false,IframeScrollBar = true,AreaName = "Common",ControllerName = "FolderEdit",ActionName = "Create",CallBackUrl = MVCHelper.CreateUrl(Model.ModelKey.Value, AREA_NAME, "SupplierEvaluationManagement", "SaveSearchAjax", false) };
				// The arguments come in three kinds. Model values such as perspective, paging,
				// order and searchExecuted are turned into strings now, at initialization. Form
				// fields are wrapped in lambdas, so each field is read only when the argument is
				// evaluated and may be built after this method. displayAdvancedParams is a jQuery
				// expression the browser evaluates, with encoding and commas suppressed. Reading
				// OrderParam requires SearchCriteria to hold a value.
				__trigger.CallBackArguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "perspective", Value = new StringValueWrapper(Model.CurrentPerspective.ToString()) }, new MVCViewArgument() { Name = "initAction", Value = new StringValueWrapper(Model.InitAction.ToString()) }, new MVCViewArgument() { Name = "allWords2Search", Value = new MVCViewFormElementArgumentValue(() => { return _txtAllWords2SearchAdvanced; }) }, new MVCViewArgument() { Name = "pageNumber", Value = new StringValueWrapper(Model.PageNumber.ToString()) }, new MVCViewArgument() { Name = "startIndex", Value = new StringValueWrapper(Model.StartIndex.ToString()) }, new MVCViewArgument() { Name = "endIndex", Value = new StringValueWrapper(Model.EndIndex.ToString()) }, new MVCViewArgument() { Name = "currentPagingStyle", Value = new StringValueWrapper(Model.CurrentPagingStyle.ToString()) }, new MVCViewArgument() { Name = "displayAdvancedParams", Value = new MVCViewLiteralArgumentValue("$('#trAdvancedSearchParams').is(':visible')") { AvoidCommas = true }, AvoidEncode = true }, new MVCViewArgument() { Name = "orderParam", Value = new StringValueWrapper(Model.SearchCriteria.Value.OrderParam.ToString()) }, new MVCViewArgument() { Name = "searchExecuted", Value = new StringValueWrapper(Model.SearchExecuted.ToString()) }, new MVCViewArgument() { Name = "uniqueIdentifier", Value = new MVCViewFormElementArgumentValue(() => { return _txtUniqueIdentifier; }) }, new MVCViewArgument() { Name = "reference", Value = new MVCViewFormElementArgumentValue(() => { return _txtReference; }) }, new MVCViewArgument() { Name = "evaluationLocation", Value = new MVCViewFormElementArgumentValue(() => { return _selEvaluationLocation; }) }, new MVCViewArgument() { Name = "requestName", Value = new MVCViewFormElementArgumentValue(() => { return _txtRequestName; }) }, new MVCViewArgument() { Name = "supplierCompany", Value = new MVCViewFormElementArgumentValue(() => { return _txtSupplierCompany; }) }, new MVCViewArgument() { Name = "documentUniqueIdentifier", Value = new MVCViewFormElementArgumentValue(() => { return _txtDocumentUniqueIdentifier; }) }, new MVCViewArgument() { Name = "createDateFrom", Value = new MVCViewFormElementArgumentValue(() => { return _dtmbCreateDateFrom; }) }, new MVCViewArgument() { Name = "createDateTo", Value = new MVCViewFormElementArgumentValue(() => { return _dtmbCreateDateTo; }) } });
				__actionOnClickTriggers.Add(__trigger);
				// The service action name passed here matches the controller and action the dialog
				// opens.
				GetServiceActionConfiguration(new List<string>() { "FolderEdit.Create" }, _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch);
			}
		}
		/// <summary>
		/// This method generates the mainTable_trRowMiddle_tdCell1_tblForm_trGridRow element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowElement()
		{
			// This guard keeps the row from being rebuilt, and its cell from being added twice, on
			// repeated calls.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow == null)
			{
				var __result = new MVCViewTableRow(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblForm };
				// The row must be in its field before the cell is built, because the cell's
				// ParentElement reads this field.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = __result;
				// The cell collection has to exist before the cell can be added to it below.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells = new MVCViewTableCellCollection();
				InitializeMainTableRowMiddleCell1FormGridRowCell1Element();
				// The row holds exactly one cell, added after its initializer has run.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1);
			}
		}
		/// <summary>
		/// This method generates the mainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1 element
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1Element()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 == null)
			{
				var __result = new MVCViewTableCell(null) { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1", CssClass = "SingleTD", ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow };
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = __result;
				// The child collection is created before either grid initializer runs, so both
				// grids can be added to it.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement();
				// The result list grid is added first and the custom query result grid second.
				// Each is initialized just before it is added, so the field read is already set.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
				InitializeCustomQueryResultGridElement();
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1.ChildElements.Add(this._grdCustomQueryResultGrid);
			}
		}
	}
}
