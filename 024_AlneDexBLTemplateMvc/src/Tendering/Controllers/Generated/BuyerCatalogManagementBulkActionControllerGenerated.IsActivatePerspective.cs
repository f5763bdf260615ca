/*
 * Serves the buyer catalog bulk-action page with perspective checks, constant conditions,
 * search-form element accessors, a result-grid row builder and two service calls. The perspective
 * checks compare Model.CurrentPerspective with the Activate and Deactivate values of
 * BuyerCatalogManagementBulkActionPerspectiveEnum, and the outcome is wrapped in a nullable bool.
 * The numbered accessor groups hand back the same controller fields, so every caller gets the one
 * shared element instance. CreateResultListRow turns one search-result node into a grid row and
 * reads Model.BuyerCatalogsSelected to decide whether its checkbox starts ticked.
 * ActivateBuyerCatalogs and DeactivateBuyerCatalogs wrap a list of catalog ids in a request that
 * carries the current user context, then send it through the tendering service client the caller
 * supplies.
 */
#pragma warning disable 108, 109, 114, 472, 628, 1591
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using System.Web.UI.WebControls;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;

    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Tells whether the page is in the Activate perspective. object.Equals boxes both operands
        /// and compares them by value, so the result is true only when CurrentPerspective holds
        /// exactly Activate. A null CurrentPerspective compared with the non-null enum constant
        /// gives false.
        /// </summary>
        private System.Nullable<bool> IsActivatePerspective()
        {
            // The nullable is built from a plain bool, so HasValue is always true and callers
            // never receive null. For example, a CurrentPerspective of Deactivate yields a
            // nullable holding false.
            return new System.Nullable<bool>(object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionPerspectiveEnum.Activate));
        }
        
        /// <summary>
        /// Mirror of IsActivatePerspective for the Deactivate value. In any single state of the
        /// model, at most one of the two checks returns true, and both return false when
        /// CurrentPerspective is neither value or is null.
        /// </summary>
        private System.Nullable<bool> IsDeactivatePerspective()
        {
            // The comparison is by value through object.Equals, so CurrentPerspective equal to
            // Activate gives a nullable holding false here, never a null result.
            return new System.Nullable<bool>(object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate));
        }
        
        /// <summary>
        /// Constant predicate returning false. It is static and reads no controller or model state,
        /// so its answer does not depend on when or how often it is called.
        /// </summary>
        private static bool FalseCondition()
        {
            return false;
        }

        /// <summary>
        /// Returns Model.PreviousContextUrl exactly as stored on the model, with no null check and
        /// no change, so its value depends on what the model held when the request was bound.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper GetPreviousContextUrl()
        {
            return Model.PreviousContextUrl;
        }

        /// <summary>
        /// Returns whatever _txtAllWords2Search holds at call time. Nothing is created or checked
        /// here, so a caller gets null if the field has not yet been assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchElement()
        {
            return _txtAllWords2Search;
        }

        /// <summary>
        /// Returns the advanced free-text field _txtAllWords2SearchAdvanced. The same field is also
        /// returned by GetAllWords2SearchAdvancedElement2 and GetAllWords2SearchAdvancedElement3,
        /// so changes made through any one of them show through all three.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement()
        {
            return _txtAllWords2SearchAdvanced;
        }

        /// <summary>
        /// Returns the shared _txtCatalogTitle instance, not a copy of it, so setting a property on
        /// the result changes the field the controller holds.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogTitleElement()
        {
            return _txtCatalogTitle;
        }

        /// <summary>
        /// Returns _txtCatalogReference as it stands at call time, with no null check.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogReferenceElement()
        {
            return _txtCatalogReference;
        }

        /// <summary>
        /// Returns the hidden part of the CPV main-category pair. Its visible partner comes from
        /// GetMainCategoryCPVTextElement, and the two are separate fields.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMainCategoryCPVHiddenElement()
        {
            return _hdnMainCategoryCPVHidden;
        }

        /// <summary>
        /// Returns the visible text field _txtMainCategoryCPVText, the partner of
        /// _hdnMainCategoryCPVHidden.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMainCategoryCPVTextElement()
        {
            return _txtMainCategoryCPVText;
        }

        /// <summary>
        /// Returns the hidden field of the CALVALIO main-category pair,
        /// _hdnMainCategoryCALVALIOHidden.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMainCategoryCALVALIOHiddenElement()
        {
            return _hdnMainCategoryCALVALIOHidden;
        }

        /// <summary>
        /// Returns the text field of the CALVALIO main-category pair, _txtMainCategoryCALVALIOText.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMainCategoryCALVALIOTextElement()
        {
            return _txtMainCategoryCALVALIOText;
        }

        /// <summary>
        /// Returns the hidden field of the supplier-name pair. Its text partner is returned by
        /// GetSupplierNameTextElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSupplierNameHiddenElement()
        {
            return _hdnSupplierNameHidden;
        }

        /// <summary>
        /// Returns _txtSupplierNameText, the visible field of the supplier-name pair.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSupplierNameTextElement()
        {
            return _txtSupplierNameText;
        }

        /// <summary>
        /// Returns the hidden field of the contracting-authority name pair,
        /// _hdnContractingAuthNameHidden.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetContractingAuthNameHiddenElement()
        {
            return _hdnContractingAuthNameHidden;
        }

        /// <summary>
        /// Returns the text field of the contracting-authority name pair,
        /// _txtContractingAuthNameText.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetContractingAuthNameTextElement()
        {
            return _txtContractingAuthNameText;
        }

        /// <summary>
        /// Returns the lower bound of the creation-date range, _dtmbCreateDateFrom. No ordering
        /// against the upper bound is checked in this method.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateFromElement()
        {
            return _dtmbCreateDateFrom;
        }

        /// <summary>
        /// Returns the upper bound of the creation-date range, _dtmbCreateDateTo.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateToElement()
        {
            return _dtmbCreateDateTo;
        }

        /// <summary>
        /// Returns the catalog-type selector field _selCatalogType.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogTypeElement()
        {
            return _selCatalogType;
        }

        /// <summary>
        /// Returns the state selector field _selState. It closes the first accessor group, which
        /// covers fifteen fields.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement()
        {
            return _selState;
        }
        
        /// <summary>
        /// Constant false with no side effects. It is static like FalseCondition and behaves
        /// identically.
        /// </summary>
        private static bool FalseCondition2()
        {
            return false;
        }
        
        /// <summary>
        /// Constant false, static, and reads no state.
        /// </summary>
        private static bool FalseCondition3()
        {
            return false;
        }
        
        /// <summary>
        /// Constant false, static, and reads no state.
        /// </summary>
        private static bool FalseCondition4()
        {
            return false;
        }
        
        /// <summary>
        /// Constant false, static, and reads no state.
        /// </summary>
        private static bool FalseCondition5()
        {
            return false;
        }

        /// <summary>
        /// Opens a second accessor group that returns the same fields as the first. This group has
        /// no counterpart for _txtAllWords2Search, so it covers thirteen fields and starts with the
        /// advanced search field.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement2()
        {
            return _txtAllWords2SearchAdvanced;
        }

        /// <summary>
        /// Same field as GetCatalogTitleElement, so both calls return one shared instance.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogTitleElement2()
        {
            return _txtCatalogTitle;
        }

        /// <summary>
        /// Same field as GetCatalogReferenceElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogReferenceElement2()
        {
            return _txtCatalogReference;
        }

        /// <summary>
        /// Same hidden CPV field as GetMainCategoryCPVHiddenElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMainCategoryCPVHiddenElement2()
        {
            return _hdnMainCategoryCPVHidden;
        }

        /// <summary>
        /// Same CPV text field as GetMainCategoryCPVTextElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMainCategoryCPVTextElement2()
        {
            return _txtMainCategoryCPVText;
        }

        /// <summary>
        /// Same hidden CALVALIO field as GetMainCategoryCALVALIOHiddenElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMainCategoryCALVALIOHiddenElement2()
        {
            return _hdnMainCategoryCALVALIOHidden;
        }

        /// <summary>
        /// Same CALVALIO text field as GetMainCategoryCALVALIOTextElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMainCategoryCALVALIOTextElement2()
        {
            return _txtMainCategoryCALVALIOText;
        }

        /// <summary>
        /// Same hidden supplier-name field as GetSupplierNameHiddenElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSupplierNameHiddenElement2()
        {
            return _hdnSupplierNameHidden;
        }

        /// <summary>
        /// Same supplier-name text field as GetSupplierNameTextElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSupplierNameTextElement2()
        {
            return _txtSupplierNameText;
        }

        /// <summary>
        /// Same hidden contracting-authority field as GetContractingAuthNameHiddenElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetContractingAuthNameHiddenElement2()
        {
            return _hdnContractingAuthNameHidden;
        }

        /// <summary>
        /// Same contracting-authority text field as GetContractingAuthNameTextElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetContractingAuthNameTextElement2()
        {
            return _txtContractingAuthNameText;
        }

        /// <summary>
        /// Same lower date bound as GetCreateDateFromElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateFromElement2()
        {
            return _dtmbCreateDateFrom;
        }

        /// <summary>
        /// Same upper date bound as GetCreateDateToElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateToElement2()
        {
            return _dtmbCreateDateTo;
        }

        /// <summary>
        /// Same catalog-type selector as GetCatalogTypeElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogTypeElement2()
        {
            return _selCatalogType;
        }

        /// <summary>
        /// Same state selector as GetStateElement.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement2()
        {
            return _selState;
        }
        
        /// <summary>
        /// Returns a nullable that has a value, and that value is false. Callers testing HasValue
        /// therefore see true, which sets this apart from a null result.
        /// </summary>
        private static System.Nullable<bool> FalseNullableCondition()
        {
            // Wrapping false in a new Nullable<bool> makes HasValue true and Value false.
            return new System.Nullable<bool>(false);
        }
        
        /// <summary>
        /// Constant false, static, and reads no state.
        /// </summary>
        private static bool FalseCondition6()
        {
            return false;
        }
        
        /// <summary>
        /// Builds the grid row for one search result at index rowIdxResultList. It adds seven
        /// columns in a fixed order: selection checkbox with a hidden id, catalog reference, title,
        /// main category, catalog type, state, and a detail link. The checkbox and hidden field are
        /// built inline. Every other column's content comes from an
        /// InitializeMainTableRowMiddleCell1FormGridRowCell1ResultList… helper, which receives the
        /// column, the item and the row index. Each result node yields a new row object on every
        /// call.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow CreateResultListRow(int rowIdxResultList, AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogIndexedSearchQueryResultSetModelValueNode item)
        {
            // The row is built against the controller's result-list grid field and the row index,
            // and the index is reused below to make element ids unique for each row.
            MVCViewGridRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLis = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
            // Ties the row to this controller. The checkbox and hidden field get the same
            // assignment further down.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLis.Controller = this;
            // This is only a second reference to the same row object, not a copy. Every later
            // change made through either name lands on the one row that is returned.
            MVCViewGridRow _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultLisRowGrdResultLis = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLis;
            // The row takes the grid's IsVisible value at the moment this method runs, so hiding
            // the grid before rows are built hides each new row too.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultLisRowGrdResultLis.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
            // First column, created for this row. It holds the selection checkbox and the hidden
            // id field.
            MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLis = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultLisRowGrdResultLis);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLis.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLis.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
            // GridSelectionCell is the only CSS class set in this method. The other columns get
            // their styling from elsewhere, and only the detail column is given a width.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLis.CssClass = "GridSelectionCell";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLis.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLis);
            // The selection checkbox is created here and configured in the lines that follow.
            MVCViewCheckBox _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio = new MVCViewCheckBox();
            // The row index is appended to the id, so row 3 gets an id ending in _chkCheck_3 and
            // no two rows share an id. The Name set two lines below stays the same for every row.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
            // The checkbox is always visible, even when the row itself is hidden by the grid's
            // visibility.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
            // Ticks the box only when BuyerCatalogsSelected has a value and one of its Int64 nodes
            // equals this item's Id. With the selection {5, 9}, an item with Id 9 is ticked and Id
            // 7 is not. When BuyerCatalogsSelected has no value, && stops the check early and the
            // result is false. An empty list also gives false without the cast on item.Value ever
            // being evaluated. Any other case casts item.Value to the generated result-set model,
            // which throws if it holds a different type.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio.IsChecked = this.Model.BuyerCatalogsSelected.HasValue && this.Model.BuyerCatalogsSelected.Value.Any((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode  obj) => obj.Value.Equals(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogIndexedSearchQueryResultSetModelGenerated)item.Value).Id.Value)); 
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio.Controller = this;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLis.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio);
            // Hidden field placed beside the checkbox in the same cell. It carries the row's
            // catalog Id so the Id can travel with the form.
            MVCViewHidden _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio = new MVCViewHidden();
            // The row index sits in the middle of this id, for example
            // ..._tdCheck_3_chkCheck_hdfRowValue for row 3, so ids stay unique across rows while
            // the Name on the next line is shared by all rows.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue";
            // Assigns the item's Id member itself, where the IsChecked test above compares
            // Id.Value. This line uses the same cast on item.Value, so a node of another type
            // throws here as well.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerCatalogIndexedSearchQueryResultSetModelGenerated)item.Value).Id; 
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio.Controller = this;
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLis.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1CellChkselectio);
            // Catalog reference column. Its Id and HeaderId strings differ, and elements are added
            // only after the column has joined the row.
            MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisReferenceCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultLisRowGrdResultLis);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisReferenceCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCatalogReferenceCol";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisReferenceCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogReferenceCol";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLis.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisReferenceCol);
            // The span content comes from the reference initializer, which is given the column,
            // the item and the row index. The returned span is then added to this column.
            MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisReferenceColMatchingResultElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogReferenceColMatchingResultCatalogReferenceElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisReferenceCol, item, rowIdxResultList);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisReferenceCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisReferenceColMatchingResultElement);
            // Title column, which follows the same pattern: create the column, set Id and
            // HeaderId, add it to the row, then add the span built by its initializer.
            MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTitleCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultLisRowGrdResultLis);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTitleCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTitleCol";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTitleCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTitleCol";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLis.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTitleCol);
            MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTitleColMatchingResultElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTitleColMatchingResultCatalogTitleElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTitleCol, item, rowIdxResultList);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTitleCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisTitleColMatchingResultElement);
            // Main-category column. Its span comes from a helper whose name ends in
            // ColSpanElement, unlike the MatchingResult helpers used by the other span columns.
            MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisMainCategoryCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultLisRowGrdResultLis);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisMainCategoryCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thMainCategoryCol";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisMainCategoryCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMainCategoryCol";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLis.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisMainCategoryCol);
            MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisMainCategoryColMainCategoryColSpanElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMainCategoryColMainCategoryColSpanElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisMainCategoryCol, item, rowIdxResultList);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisMainCategoryCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisMainCategoryColMainCategoryColSpanElement);
            // Catalog-type column, filled by the catalog-type initializer in the same way as the
            // reference and title columns.
            MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisCatalogTypeCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultLisRowGrdResultLis);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisCatalogTypeCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCatalogTypeCol";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisCatalogTypeCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCatalogTypeCol";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLis.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisCatalogTypeCol);
            MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisCatalogTypeColMatchingResultElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCatalogTypeColMatchingResultCatalogTypeElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisCatalogTypeCol, item, rowIdxResultList);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisCatalogTypeCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisCatalogTypeColMatchingResultElement);
            // State column, filled by the state initializer.
            MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisStateCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultLisRowGrdResultLis);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisStateCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisStateCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLis.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisStateCol);
            MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisStateColMatchingResultElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisStateCol, item, rowIdxResultList);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisStateCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisStateColMatchingResultElement);
            // Detail column. It is the last one and the only one given an explicit width.
            MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisDetailCol = new MVCViewGridColumn(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultLisRowGrdResultLis);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
            // The width is set to 1 percent, which keeps the link column narrow compared with the
            // text columns.
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisDetailCol.Width = new Unit("1%");
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLis.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisDetailCol);
            // The detail column holds a link element instead of a span. The link comes from its
            // own initializer and is then added as the column's only element.
            MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisDetailColLnkDetail = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisDetailCol, item, rowIdxResultList);
            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisDetailCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLisTblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1ColGrdResultLisDetailColLnkDetail);
            // Returns the fully built row with its seven columns in place. Nothing in this method
            // adds the row to the grid's own row collection.
            return _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1RowGrdResultLis;
        }
        
        /// <summary>
        /// Constant false, static, and reads no state.
        /// </summary>
        private static bool FalseCondition7()
        {
            return false;
        }
        
        /// <summary>
        /// Returns a nullable holding true, so HasValue and Value are both true. It is the
        /// counterpart of FalseNullableCondition.
        /// </summary>
        private static System.Nullable<bool> TrueNullableCondition()
        {
            return new System.Nullable<bool>(true);
        }
        
        /// <summary>
        /// Constant false, static, and reads no state.
        /// </summary>
        private static bool FalseCondition8()
        {
            return false;
        }

        /// <summary>
        /// Opens a third accessor group covering the same thirteen fields as the second group.
        /// Every method in it returns the shared controller field, not a new element.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetAllWords2SearchAdvancedElement3()
        {
            return _txtAllWords2SearchAdvanced;
        }

        /// <summary>
        /// Same field as GetCatalogTitleElement and GetCatalogTitleElement2.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogTitleElement3()
        {
            return _txtCatalogTitle;
        }

        /// <summary>
        /// Same field as the other two catalog-reference accessors.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogReferenceElement3()
        {
            return _txtCatalogReference;
        }

        /// <summary>
        /// Same hidden CPV field as the first two groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMainCategoryCPVHiddenElement3()
        {
            return _hdnMainCategoryCPVHidden;
        }

        /// <summary>
        /// Same CPV text field as the first two groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMainCategoryCPVTextElement3()
        {
            return _txtMainCategoryCPVText;
        }

        /// <summary>
        /// Same hidden CALVALIO field as the first two groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMainCategoryCALVALIOHiddenElement3()
        {
            return _hdnMainCategoryCALVALIOHidden;
        }

        /// <summary>
        /// Same CALVALIO text field as the first two groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetMainCategoryCALVALIOTextElement3()
        {
            return _txtMainCategoryCALVALIOText;
        }

        /// <summary>
        /// Same hidden supplier-name field as the first two groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSupplierNameHiddenElement3()
        {
            return _hdnSupplierNameHidden;
        }

        /// <summary>
        /// Same supplier-name text field as the first two groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetSupplierNameTextElement3()
        {
            return _txtSupplierNameText;
        }

        /// <summary>
        /// Same hidden contracting-authority field as the first two groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetContractingAuthNameHiddenElement3()
        {
            return _hdnContractingAuthNameHidden;
        }

        /// <summary>
        /// Same contracting-authority text field as the first two groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetContractingAuthNameTextElement3()
        {
            return _txtContractingAuthNameText;
        }

        /// <summary>
        /// Same lower creation-date bound as the first two groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateFromElement3()
        {
            return _dtmbCreateDateFrom;
        }

        /// <summary>
        /// Same upper creation-date bound as the first two groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCreateDateToElement3()
        {
            return _dtmbCreateDateTo;
        }

        /// <summary>
        /// Same catalog-type selector as the first two groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetCatalogTypeElement3()
        {
            return _selCatalogType;
        }

        /// <summary>
        /// Same state selector as the first two groups.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement GetStateElement3()
        {
            return _selState;
        }

        /// <summary>
        /// Builds a new StringValueWrapper around folderLabel on each call. A folderLabel of
        /// "Drafts" gives a wrapper holding "Drafts", and a null folderLabel is passed to the
        /// wrapper unchanged.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> GetFolderLabel(string folderName, string folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Same test as IsActivatePerspective: true only when Model.CurrentPerspective equals
        /// Activate, and the nullable result always has a value.
        /// </summary>
        private System.Nullable<bool> IsActivatePerspective2()
        {
            return new System.Nullable<bool>(object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionPerspectiveEnum.Activate));
        }
        
        /// <summary>
        /// Same test as IsDeactivatePerspective, and the result is never null.
        /// </summary>
        private System.Nullable<bool> IsDeactivatePerspective2()
        {
            return new System.Nullable<bool>(object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate));
        }
        
        /// <summary>
        /// Constant false, static, and reads no state.
        /// </summary>
        private static bool FalseCondition9()
        {
            return false;
        }

        /// <summary>
        /// Returns Model.PreviousContextUrl unchanged, like GetPreviousContextUrl. Both read the
        /// model at call time, so they agree whenever they are called on the same model state.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper GetPreviousContextUrl2()
        {
            return Model.PreviousContextUrl;
        }

        /// <summary>
        /// Sends one activation request covering every id in selectedIds. The client is supplied
        /// and kept by the caller, and this method neither creates nor closes it. No try block is
        /// present, so any exception from the service call reaches the caller, and the call's
        /// return value is not kept. An empty or duplicated id list is passed on unchanged, because
        /// this method does no filtering.
        /// </summary>
        private static void ActivateBuyerCatalogs(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
        {
            // The request is stamped with UserContext.CurrentUserContext when it is constructed,
            // so the user in effect at call time goes with the request.
            BuyerCatalogActivateRequestMessage _activateBuyerCatalogRequest = new BuyerCatalogActivateRequestMessage(UserContext.CurrentUserContext);
            // The id list is wrapped in an EntityIdListDataRecord and assigned to
            // BuyerCatalogsToActivate. This is the only payload the request carries beyond the
            // user context.
            _activateBuyerCatalogRequest.BuyerCatalogsToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
            // The service call runs synchronously. Once it returns, nothing else happens in this
            // method.
            client.BuyerCatalogActivate(_activateBuyerCatalogRequest);
        }
        
        /// <summary>
        /// Counterpart of ActivateBuyerCatalogs for deactivation. It follows the same three steps
        /// with the deactivate request type and service call, and it has the same rules on client
        /// ownership, exceptions and unfiltered ids.
        /// </summary>
        private static void DeactivateBuyerCatalogs(AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
        {
            // Built with the current user context, as in the activation path.
            BuyerCatalogDeactivateRequestMessage _deactivateBuyerCatalogRequest = new BuyerCatalogDeactivateRequestMessage(UserContext.CurrentUserContext);
            // The ids go into BuyerCatalogsToDeactivate through the same EntityIdListDataRecord
            // wrapper used for activation.
            _deactivateBuyerCatalogRequest.BuyerCatalogsToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
            // The service is called once for the whole list, not once per catalog, and its result
            // is discarded.
            client.BuyerCatalogDeactivate(_deactivateBuyerCatalogRequest);
        }
    }
}
