/*
 * Declares the generated half of the award bulk-action controller: its search text boxes,
 * creation-date boxes and result grid, held as fields, plus small initializer methods that return
 * each element or setting. The initializers for the form rows, the advanced search and the search
 * custom component return the same fields, so each filter is one control instance handed to
 * several placements. The row builder turns one search result into a grid row whose checkbox
 * reflects Model.AwardsSelected. The folder initializers show a Back folder only in the Cancel
 * perspective and point it at Model.PreviousContextUrl.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Security;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.CommonBusiness.Mvc.Components;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.SOA.Services;
using AlneDex.CommonBusiness.Services.Contracts;
using Fenlalio.CommonLibrary.DataContracts.Filters;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.ServiceModel;
using AlneDex.Archive.Client;
using System.Security.Cryptography;
using AlneDex.Services.Community.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class AwardManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<AwardManagementBulkActionModel>
	{

			/// <summary>
			/// Free-text box of the quick search, which is also returned for the custom component's
			/// all-words slot.
			/// </summary>
			protected MVCViewTextBox _txtAllWords2Search;
			
			/// <summary>
			/// Free-text box of the advanced search, returned by three initializers, including the
			/// near-identical ...Advanced and ...Advanced1 pair, so all of them hand out this one
			/// control.
			/// </summary>
			protected MVCViewTextBox _txtAllWords2SearchAdvanced;
			
			/// <summary>
			/// Unique-identifier filter box, returned by the form-row, advanced-search and
			/// custom-component initializers alike.
			/// </summary>
			protected MVCViewTextBox _txtUniqueIdentifier;
			
			/// <summary>
			/// The buyer dossier and request identifier filter boxes follow the same pattern, each
			/// being returned by three initializers.
			/// </summary>
			protected MVCViewTextBox _txtBuyerDossierUniqueIdentifier;
			
			protected MVCViewTextBox _txtRequestUniqueIdentifier;
			
			/// <summary>
			/// Lower and upper bounds of the creation-date filter, each returned once per search
			/// placement (form row, advanced search, custom component).
			/// </summary>
			protected MVCViewDateTimeBox _dtmbCreateDateFrom;
			
			protected MVCViewDateTimeBox _dtmbCreateDateTo;
			
			/// <summary>
			/// Result grid that serves as the parent of every row built by the matching-result row
			/// initializer, whose visibility each row starts from.
			/// </summary>
			protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
			
		
		
		/// <summary>
		/// Folder names known to this controller, although the initializers in this class set up
		/// only Back, both for the folders under the form and for the top folders.
		/// </summary>
		protected enum PerpectiveFoldersEnum { 
			Back, 
			TopCancel, 
			ClosePopUp }

		/// <summary>
		/// Callback shape for a tendering service operation: it receives a client and the list of
		/// selected ids and returns nothing, so any result has to be handled inside the callback.
		/// </summary>
		protected delegate void ServiceInvoker(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client, CustomList<long> selectedIds);

		/// <summary>
		/// Maps a folder to its display text by wrapping the label, so the folder name is ignored
		/// and every folder shows exactly the label passed in.
		/// </summary>
		private static IValueWrapper<string> InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1Folders(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

		/// <summary>
		/// Back is shown only while the model is in the Cancel perspective, and because the
		/// comparison always yields true or false, the nullable result is never null.
		/// </summary>
		private bool? InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1FoldersBackIsVisible()
		{
			return (bool?)(Model.CurrentPerspective == AwardManagementBulkActionPerspectiveEnum.Cancel);
		}

		/// <summary>
		/// Bullets are off for the Back folder, and every other DisplayBullet initializer in this
		/// class also returns false.
		/// </summary>
		private static bool InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1FoldersBackDisplayBullet()
		{
			return false;
		}

		/// <summary>
		/// Back leads to the URL the model holds as its previous context.
		/// </summary>
		private UrlValueWrapper InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1FoldersBackTargetPageUrl()
		{
			return Model.PreviousContextUrl;
		}

		/// <summary>
		/// The custom component's all-words slot reuses the quick-search box instead of creating
		/// one of its own.
		/// </summary>
		private MVCViewElement InitializeAwardsSearchCustomComponentAllWords2SearchTxtAllWords2Search()
		{
			return _txtAllWords2Search;
		}

		private MVCViewElement InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrQuickSearchTdTxtAllWords2SearchAdvanced()
		{
			return _txtAllWords2SearchAdvanced;
		}

		/// <summary>
		/// The form-row placements of the identifier and date filters each return their field, the
		/// same instance the advanced-search and custom-component initializers give out.
		/// </summary>
		private MVCViewElement InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrTxtUniqueIdentifierElement()
		{
			return _txtUniqueIdentifier;
		}

		private MVCViewElement InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrTxtBuyerDossierUniqueIdentifierElement()
		{
			return _txtBuyerDossierUniqueIdentifier;
		}

		private MVCViewElement InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrTxtRequestUniqueIdentifierElement()
		{
			return _txtRequestUniqueIdentifier;
		}

		private MVCViewElement InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrDtmbCreateDateFromElement()
		{
			return _dtmbCreateDateFrom;
		}

		private MVCViewElement InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrDtmbCreateDateToElement()
		{
			return _dtmbCreateDateTo;
		}

		/// <summary>
		/// Bullets are off for the grid's image column, select link, select-all link and
		/// matching-result link.
		/// </summary>
		private static bool InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListImageColImageColImageElementDisplayBullet()
		{
			return false;
		}

		private static bool InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListColColSelectLinkElementDisplayBullet()
		{
			return false;
		}

		private static bool InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListColSelectAllLinkElementDisplayBullet()
		{
			return false;
		}

		private static bool InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListColMatchingResultAllLinkElementDisplayBullet()
		{
			return false;
		}

		/// <summary>
		/// Returns the same advanced free-text box as the ...TxtAllWords2SearchAdvanced initializer
		/// above.
		/// </summary>
		private MVCViewElement InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrQuickSearchTdTxtAllWords2SearchAdvanced1()
		{
			return _txtAllWords2SearchAdvanced;
		}

		/// <summary>
		/// The advanced-search placements return the same filter fields as the form-row placements.
		/// </summary>
		private MVCViewElement InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrAdvancedSearchTxtUniqueIdentifierElement()
		{
			return _txtUniqueIdentifier;
		}

		private MVCViewElement InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrAdvancedSearchTxtBuyerDossierUniqueIdentifierElement()
		{
			return _txtBuyerDossierUniqueIdentifier;
		}

		private MVCViewElement InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrAdvancedSearchTxtRequestUniqueIdentifierElement()
		{
			return _txtRequestUniqueIdentifier;
		}

		private MVCViewElement InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrAdvancedSearchDtmbCreateDateFromElement()
		{
			return _dtmbCreateDateFrom;
		}

		private MVCViewElement InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrAdvancedSearchDtmbCreateDateToElement()
		{
			return _dtmbCreateDateTo;
		}

		/// <summary>
		/// The hidden id field in each result row is not required, and its InputsHiddenJson option
		/// is off.
		/// </summary>
		private static bool? InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListMatchingResultIdHdfIdIsRequired()
		{
			return (bool?)false;
		}

		private static bool InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListMatchingResultIdHdfIdInputsHiddenJson()
		{
			return false;
		}

		/// <summary>
		/// Builds one grid row for a search result in a fixed order: a selection column holding a
		/// checkbox and a hidden field with the result's Id, then unique-identifier, request,
		/// buyer-dossier and state columns, and finally a view-link column, each filled by its own
		/// initializer. The row index goes only into element Ids, which keeps each row's elements
		/// distinct in the page. The Name values stay the same on every row, so all rows'
		/// checkboxes and hidden values post under shared form keys.
		/// </summary>
		private MVCViewGridRow InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListMatchingResultRow(int rowIdxResultList, AwardSearchQueryResultSetModelValueNode item)
		{
			MVCViewGridRow rowResultList = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this };
			// Each row starts from the grid's IsVisible setting.
			rowResultList.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
			MVCViewGridColumn colCheckResultList = new MVCViewGridColumn(rowResultList, null);
			colCheckResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
			colCheckResultList.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
			colCheckResultList.CssClass = "GridSelectionCell";
			rowResultList.Columns.Add(colCheckResultList);
			MVCViewCheckBox chkCheckResultList = new MVCViewCheckBox(null);
			// The row index suffix makes the checkbox Id unique, so that row 3 ends in
			// _chkCheck_3, while the Name set below carries no suffix.
			chkCheckResultList.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
			chkCheckResultList.IsVisible = BooleanValueWrapper.TRUE;
			chkCheckResultList.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
			// The checkbox is ticked when a selection exists and contains this result's Id: with
			// AwardsSelected holding 7 and 12, the row with Id 12 is ticked and the row with Id 8
			// is not. When the selection has no value, the HasValue test short-circuits and Any is
			// never evaluated.
			chkCheckResultList.IsChecked = Model.AwardsSelected.HasValue && Model.AwardsSelected.Value.Any((System.Func<Int64ValueNode, System.Boolean>)( obj => obj.Value.Equals(item.Value.Id.Value) ));
			chkCheckResultList.Controller = this;
			colCheckResultList.Elements.Add(chkCheckResultList);
			MVCViewHidden hdfRowValueResultList = new MVCViewHidden(null);
			hdfRowValueResultList.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
			hdfRowValueResultList.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
			// The hidden field carries the result's Id alongside the checkbox of the same row.
			hdfRowValueResultList.Value = item.Value.Id;
			hdfRowValueResultList.Controller = this;
			colCheckResultList.Elements.Add(hdfRowValueResultList);
			MVCViewGridColumn colUniqueIdentifierColResultList = new MVCViewGridColumn(rowResultList, null);
			colUniqueIdentifierColResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thUniqueIdentifierCol";
			colUniqueIdentifierColResultList.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thUniqueIdentifierCol";
			// The four data columns at 20% each and the 1% view column take 81% of the row width,
			// and the selection column sets no width.
			colUniqueIdentifierColResultList.Width = new System.Web.UI.WebControls.Unit("20%");
			rowResultList.Columns.Add(colUniqueIdentifierColResultList);
			// The cell content comes from the column's initializer, which receives the column, the
			// result node and the row index.
			MVCViewSpan uniqueIdentifierColMatchingResultResultList = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListUniqueIdentifierColMatchingResultUniqueIdentifierElement(colUniqueIdentifierColResultList, item, rowIdxResultList);
			colUniqueIdentifierColResultList.Elements.Add(uniqueIdentifierColMatchingResultResultList);
			MVCViewGridColumn colRequestUniqueIdentifierColResultList = new MVCViewGridColumn(rowResultList, null);
			colRequestUniqueIdentifierColResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRequestUniqueIdentifierCol";
			colRequestUniqueIdentifierColResultList.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRequestUniqueIdentifierCol";
			colRequestUniqueIdentifierColResultList.Width = new System.Web.UI.WebControls.Unit("20%");
			rowResultList.Columns.Add(colRequestUniqueIdentifierColResultList);
			MVCViewSpan requestUniqueIdentifierColMatchingResultResultList = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRequestUniqueIdentifierColMatchingResultRequestReferenceElement(colRequestUniqueIdentifierColResultList, item, rowIdxResultList);
			colRequestUniqueIdentifierColResultList.Elements.Add(requestUniqueIdentifierColMatchingResultResultList);
			MVCViewGridColumn colBuyerDossierUniqueIdentifierColResultList = new MVCViewGridColumn(rowResultList, null);
			colBuyerDossierUniqueIdentifierColResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBuyerDossierUniqueIdentifierCol";
			colBuyerDossierUniqueIdentifierColResultList.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBuyerDossierUniqueIdentifierCol";
			colBuyerDossierUniqueIdentifierColResultList.Width = new System.Web.UI.WebControls.Unit("20%");
			rowResultList.Columns.Add(colBuyerDossierUniqueIdentifierColResultList);
			MVCViewSpan buyerDossierUniqueIdentifierColMatchingResultResultList = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBuyerDossierUniqueIdentifierColMatchingResultBuyerDossierReferenceElement(colBuyerDossierUniqueIdentifierColResultList, item, rowIdxResultList);
			colBuyerDossierUniqueIdentifierColResultList.Elements.Add(buyerDossierUniqueIdentifierColMatchingResultResultList);
			MVCViewGridColumn colStateColResultList = new MVCViewGridColumn(rowResultList, null);
			colStateColResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
			colStateColResultList.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
			colStateColResultList.Width = new System.Web.UI.WebControls.Unit("20%");
			rowResultList.Columns.Add(colStateColResultList);
			MVCViewSpan stateColMatchingResultResultList = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateLabelElement(colStateColResultList, item, rowIdxResultList);
			colStateColResultList.Elements.Add(stateColMatchingResultResultList);
			MVCViewGridColumn colViewColResultList = new MVCViewGridColumn(rowResultList, null);
			colViewColResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thViewCol";
			colViewColResultList.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thViewCol";
			colViewColResultList.Width = new System.Web.UI.WebControls.Unit("1%");
			rowResultList.Columns.Add(colViewColResultList);
			// The view column holds a link built from the same result node and row index.
			MVCViewLink viewColLinkResultList = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListViewColViewColLinkElement(colViewColResultList, item, rowIdxResultList);
			colViewColResultList.Elements.Add(viewColLinkResultList);
			return rowResultList;
		}

		private static bool InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListStateColMatchingResultStateLabelElementDisplayBullet()
		{
			return false;
		}

		/// <summary>
		/// The view link is visible on every row, and its bullet is turned off below.
		/// </summary>
		private static bool? InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListViewColViewColLinkElementIsVisible()
		{
			return (bool?)true;
		}

		private static bool InitializeTendering_AwardManagementBulkAction_MainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListViewColViewColLinkElementDisplayBullet()
		{
			return false;
		}

		/// <summary>
		/// The custom component's advanced-search slots also reuse the shared filter fields.
		/// </summary>
		private MVCViewElement InitializeAwardsSearchCustomComponentAdvancedSearchTxtAllWords2SearchAdvanced()
		{
			return _txtAllWords2SearchAdvanced;
		}

		private MVCViewElement InitializeAwardsSearchCustomComponentAdvancedSearchTxtUniqueIdentifierElement()
		{
			return _txtUniqueIdentifier;
		}

		private MVCViewElement InitializeAwardsSearchCustomComponentAdvancedSearchTxtBuyerDossierUniqueIdentifierElement()
		{
			return _txtBuyerDossierUniqueIdentifier;
		}

		private MVCViewElement InitializeAwardsSearchCustomComponentAdvancedSearchTxtRequestUniqueIdentifierElement()
		{
			return _txtRequestUniqueIdentifier;
		}

		private MVCViewElement InitializeAwardsSearchCustomComponentAdvancedSearchDtmbCreateDateFromElement()
		{
			return _dtmbCreateDateFrom;
		}

		private MVCViewElement InitializeAwardsSearchCustomComponentAdvancedSearchDtmbCreateDateToElement()
		{
			return _dtmbCreateDateTo;
		}

		/// <summary>
		/// The top folders use the same label-only mapping as the folders under the form.
		/// </summary>
		private static IValueWrapper<string> InitializeTendering_AwardManagementBulkAction_TopFolders(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}

		/// <summary>
		/// The top Back folder follows the same Cancel-perspective rule as the Back folder under
		/// the form.
		/// </summary>
		private bool? InitializeTendering_AwardManagementBulkAction_TopFoldersBackIsVisible()
		{
			return (bool?)(Model.CurrentPerspective == AwardManagementBulkActionPerspectiveEnum.Cancel);
		}

		private static bool InitializeTendering_AwardManagementBulkAction_TopFoldersBackDisplayBullet()
		{
			return false;
		}

		/// <summary>
		/// The top Back folder leads to the same previous-context URL.
		/// </summary>
		private UrlValueWrapper InitializeTendering_AwardManagementBulkAction_TopFoldersBackTargetPageUrl()
		{
			return Model.PreviousContextUrl;
		}
	}
}
