/*
 * Builds part of the bulk-action controller for procedure type validation catalogs: a delegate
 * shape for calls that take a service client and a list of selected ids, a three-value folder
 * enum, a helper that collects the selected ids, and a builder for one result-grid row. The helper
 * and the row builder both read Model.ProcedureTypeValidationCatalogsSelected, so the ids
 * collected and the checked boxes drawn come from the same selection. The remaining accessors
 * return fixed flags, values from Model, or view elements already stored in fields of the class.
 * Several numbered variants of these accessors return exactly the same field or value as their
 * unnumbered counterparts.
 */
using System
;
using System.Xml.Linq
;
using System.Linq
;
using Fenlalio.CommonLibrary.MvcLib.Controllers
;
using Fenlalio.CommonLibrary.MvcLib.Chart
;
using Fenlalio.CommonLibrary.MvcLib.ViewElements
;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements
;
using Fenlalio.CommonLibrary.MvcLib.Expressions
;
using Fenlalio.CommonLibrary.MvcLib
;
using Fenlalio.CommonLibrary.MvcLib.TreeModel
;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
;
using Fenlalio.CommonLibrary.Common
;
using Fenlalio.CommonLibrary.Collections
;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models
;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated
;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile
;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models
;
using Fenlalio.CommonLibrary.MvcBase
;
using AlneDex.BLTemplate.MetaModel
;
using Fenlalio.CommonLibrary.MvcLib.Utils
;
using System.Web.UI
;
using System.Web.UI.WebControls
;
using System.Configuration;
using System.Web
;
using Fenlalio.ReferenceData.Services.Client
;

#pragma warning disable 108, 1591, 618, 628

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
	public abstract partial class ProcedureTypeValidationCatalogManagementBulkActionControllerGenerated:BusinessLineManagementControllerBase<ProcedureTypeValidationCatalogManagementBulkActionModel> {
		
		#region Services invoker
		
		/// <summary>
		/// A bulk action fits this shape when it needs only the service client and the ids chosen
		/// by the user; GetSelectedProcedureTypeValidationCatalogs produces such an id list.
		/// </summary>
		protected delegate void ServiceInvoker(ProcedureProfileServiceClient client,
		                                       CustomList<long> selectedIds);
		
		
		#endregion Services invoker
		
		
		/// <summary>
		/// Values are fixed explicitly at 0, 1 and 2, so any code that stores or compares them as
		/// int keeps these numbers even if members are reordered.
		/// </summary>
		protected enum PerpectiveFoldersEnum : int {
			Back = 0,
			TopActivate = 1,
			ClosePopUp = 2,
		}
		
		
		#region Helpers
		
		/// <summary>
		/// Copies each selected id, in selection order, into a new selectedIds list and removes the
		/// matching node from the result set held in Model.MatchingResult. For example, selected
		/// ids 5 and 9 give selectedIds [5, 9], and the nodes whose Value.Id is 5 and 9 are removed
		/// from remainingResults. The cast throws InvalidCastException if MatchingResult is not
		/// that ValueNodeBase type.
		/// </summary>
		protected virtual void GetSelectedProcedureTypeValidationCatalogs(out CustomList<long> selectedIds, out NodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode> remainingResults) {
			selectedIds = new CustomList<long>();
			remainingResults = ((ValueNodeBase<NodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode>, NodeBase<ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode>>)Model.MatchingResult).Value;
			
			// The bound is recomputed with Count() on every pass, and index i addresses the same
			// entry both for the id added and for the node searched.
			for (var i = 0; i < Model.ProcedureTypeValidationCatalogsSelected.Value.Count(); i++) {
				var currentPage = Model.PageNumber.Value.Value;
				var pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				var processedRecords = i;
				selectedIds.Add(Model.ProcedureTypeValidationCatalogsSelected.Value[i].Value.Value);
				// The node is matched by comparing its Value.Id with the selected id, so the
				// selection order does not need to match the order of the result set.
				remainingResults.RemoveChildNode(remainingResults.FirstOrDefault(obj => obj.Value.Id.Value == Model.ProcedureTypeValidationCatalogsSelected.Value[i].Value.Value));
			}
		}
		
		#endregion Helpers
		
		
		#region Static resources accessors
		
		// Fields accessors
		private PerpectiveFoldersEnum? PerpectiveFoldersSelectedItemDefault() {
			// Adds no default of its own; the result is whatever GetPerpectiveFoldersSelectedItem
			// returns, including null.
			return GetPerpectiveFoldersSelectedItem();
		}
		
		// Literal accessors
		private static IValueWrapper<string> PerpectiveFoldersItemsValue(string folderName, string folderLabel) {
			// The folderName argument is ignored, so the label alone becomes the item's value.
			return new StringValueWrapper(folderLabel);
		}
		
		private bool? TxtAllWords2SearchIsVisible() {
			// The search box is visible only while the current perspective is Activate; in every
			// other perspective it returns false rather than null.
			return (Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate);
		}
		
		private static bool TxtAllWords2SearchIsReadOnly() {
			return false;
		}
		
		private UrlValueWrapper NaBackPreviousContextUrlValue() {
			return Model.PreviousContextUrl;
		}
		
		/// <summary>
		/// This and the following Find methods return the element already stored in the field; they
		/// do not look it up in the view.
		/// </summary>
		private MVCViewElement FindTxtAllWords2SearchElement() {
			return _txtAllWords2Search;
		}
		
		private MVCViewElement FindTxtAllWords2SearchAdvancedElement() {
			return _txtAllWords2SearchAdvanced;
		}
		
		private MVCViewElement FindTxtNameElement() {
			return _txtName;
		}
		
		private MVCViewElement FindSelStateElement() {
			return _selState;
		}
		
		private MVCViewElement FindTxtCatalogVersionElement() {
			return _txtCatalogVersion;
		}
		
		private MVCViewElement FindDtmbCreateDateFromElement() {
			return _dtmbCreateDateFrom;
		}
		
		private MVCViewElement FindDtmbCreateDateToElement() {
			return _dtmbCreateDateTo;
		}
		
		private static bool TxtAllWords2SearchAdvancedIsReadOnly() {
			return false;
		}
		
		private static bool TxtNameIsReadOnly() {
			return false;
		}
		
		private static bool DtmbCreateDateFromIsReadOnly() {
			return false;
		}
		
		private static bool DtmbCreateDateToIsReadOnly() {
			return false;
		}
		
		/// <summary>
		/// The numbered Find variants return the same field instances as the unnumbered ones, so a
		/// change made through either affects one element.
		/// </summary>
		private MVCViewElement FindTxtAllWords2SearchAdvanced2Element() {
			return _txtAllWords2SearchAdvanced;
		}
		
		private MVCViewElement FindTxtName2Element() {
			return _txtName;
		}
		
		private MVCViewElement FindSelState2Element() {
			return _selState;
		}
		
		private MVCViewElement FindTxtCatalogVersion2Element() {
			return _txtCatalogVersion;
		}
		
		private MVCViewElement FindDtmbCreateDateFrom2Element() {
			return _dtmbCreateDateFrom;
		}
		
		private MVCViewElement FindDtmbCreateDateTo2Element() {
			return _dtmbCreateDateTo;
		}
		
		private static bool? TxtAllWords2SearchAdvancedIsVisible() {
			return false;
		}
		
		private static bool TxtAllWords2SearchAdvancedIsAdvancedElement() {
			return false;
		}
		/// <summary>
		/// Builds one result-grid row for item at position rowIdxResultList, with columns in this
		/// order: selection, name, catalog version, state and detail link. The cell contents of the
		/// last four columns come from their own initializer methods, each given the column, the
		/// item and the row index.
		/// </summary>
		private MVCViewGridRow InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTrRow(int rowIdxResultList, ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelValueNode item) {
			
			MVCViewGridRow result;
			
			// The row is tied to the grid field and to this controller so that its child elements
			// work within the same controller context.
			var newRow = new MVCViewGridRow( _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
			newRow.Controller = this;
			
			result = newRow;
			// Row visibility is copied from the grid, so rows of a hidden grid are hidden too.
			result.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
			
			
			var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheck2 = new MVCViewGridColumn(result);
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheck2.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheck2.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheck2.CssClass = "GridSelectionCell";
			result.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheck2);
			
			var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckChkCheck3 = new MVCViewCheckBox();
			// The row index is added to the id so that each row's checkbox id is unique; for row 3
			// it ends in "_chkCheck_3".
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckChkCheck3.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckChkCheck3.IsVisible = BooleanValueWrapper.TRUE;
			// The name has no row index, so all rows' checkboxes share one name and are submitted
			// under it together.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckChkCheck3.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
			// The box is checked when the item's Id appears among the selected ids; the HasValue
			// test short-circuits so Value is not read when there is no selection, in which case
			// the box is unchecked.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckChkCheck3.IsChecked = Model.ProcedureTypeValidationCatalogsSelected.HasValue && Model.ProcedureTypeValidationCatalogsSelected.Value.Any(obj => {
				// The cast to the generated result model throws InvalidCastException if item.Value
				// is of another type.
				return obj.Value.Equals(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelGenerated)item.Value).Id.Value);
			});
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckChkCheck3.Controller = this;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheck2.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckChkCheck3);
			
			var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckHdfRowValue4 = new MVCViewHidden();
			// Unlike the checkbox, this id puts the row index before "_chkCheck_hdfRowValue", for
			// example "_tdCheck_3_chkCheck_hdfRowValue" for row 3.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckHdfRowValue4.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckHdfRowValue4.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
			// The hidden field carries the item's Id for the row, alongside the checkbox in the
			// same cell.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckHdfRowValue4.Value = ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelGenerated)item.Value).Id;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckHdfRowValue4.Controller = this;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheck2.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCheckHdfRowValue4);
			
			var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThNameCol5 = new MVCViewGridColumn(result);
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThNameCol5.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThNameCol5.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
			// The widths set on the columns are 20% for name, 10% each for version and state, and
			// 1% for the detail link; the selection column gets a CSS class instead of a width.
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThNameCol5.Width = new Unit("20%");
			result.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThNameCol5);
			
			// The column is passed in so the initializer can build its element for that column;
			// the returned element is added to the column right after.
			var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColM6 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThNameCol5, item, rowIdxResultList);
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThNameCol5.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdNameColM6);
			
			var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThCatalogVersionCol7 = new MVCViewGridColumn(result);
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThCatalogVersionCol7.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCatalogVersionCol";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThCatalogVersionCol7.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogVersionCol";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThCatalogVersionCol7.Width = new Unit("10%");
			result.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThCatalogVersionCol7);
			
			var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCatalogVersionColM8 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogVersionColMatchingResultCatalogVersionElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThCatalogVersionCol7, item, rowIdxResultList);
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThCatalogVersionCol7.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdCatalogVersionColM8);
			
			var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThStateCol9 = new MVCViewGridColumn(result);
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThStateCol9.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThStateCol9.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThStateCol9.Width = new Unit("10%");
			result.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThStateCol9);
			
			var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColM10 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThStateCol9, item, rowIdxResultList);
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThStateCol9.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdStateColM10);
			
			var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThDetailCol11 = new MVCViewGridColumn(result);
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThDetailCol11.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThDetailCol11.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThDetailCol11.Width = new Unit("1%");
			result.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThDetailCol11);
			
			var _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailColDetailColLink12 = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThDetailCol11, item, rowIdxResultList);
			
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtdThDetailCol11.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListTdDetailColDetailColLink12);
			// The row is returned without being added to the grid here; result and newRow are the
			// same object.
			return result;
		}
		
		private static bool TxtAllWords2SearchIsAdvancedElement() {
			return false;
		}
		
		private static bool? TxtAllWords2SearchAdvanced2IsVisible() {
			return true;
		}
		
		private static bool TxtAllWords2SearchAdvanced2IsReadOnly() {
			return false;
		}
		
		private MVCViewElement FindTxtAllWords2SearchAdvanced3Element() {
			return _txtAllWords2SearchAdvanced;
		}
		
		private MVCViewElement FindTxtName3Element() {
			return _txtName;
		}
		
		private MVCViewElement FindSelState3Element() {
			return _selState;
		}
		
		private MVCViewElement FindTxtCatalogVersion3Element() {
			return _txtCatalogVersion;
		}
		
		private MVCViewElement FindDtmbCreateDateFrom3Element() {
			return _dtmbCreateDateFrom;
		}
		
		private MVCViewElement FindDtmbCreateDateTo3Element() {
			return _dtmbCreateDateTo;
		}
		
		/// <summary>
		/// Same behaviour as PerpectiveFoldersItemsValue: folderName is ignored and the label
		/// becomes the value.
		/// </summary>
		private static IValueWrapper<string> PerpectiveFoldersItems2Value(string folderName, string folderLabel) {
			return new StringValueWrapper(folderLabel);
		}
		
		/// <summary>
		/// Same rule as TxtAllWords2SearchIsVisible: true only in the Activate perspective.
		/// </summary>
		private bool? TxtAllWords2Search2IsVisible() {
			return (Model.CurrentPerspective == ProcedureTypeValidationCatalogManagementBulkActionPerspectiveEnum.Activate);
		}
		
		private static bool TxtAllWords2Search2IsReadOnly() {
			return false;
		}
		
		/// <summary>
		/// Returns the same Model.PreviousContextUrl wrapper as NaBackPreviousContextUrlValue.
		/// </summary>
		private UrlValueWrapper NaBack2PreviousContextUrlValue() {
			return Model.PreviousContextUrl;
		}
		#endregion Static resources accessors
	}
}
