/*
 * Builds part of the form for bulk actions on annual purchasing plans. Protected fields hold the
 * search filter controls and the result grid, and they must be assigned before any method here
 * runs. Three groups of small accessors (First, Second and Third) return those same fields, so
 * reassigning a field changes what every group returns. Each parameterless static method returns a
 * fixed constant. CreateResultListGridRow turns one search result into a grid row: a selection
 * column whose checkbox state comes from Model.AnnualPurchasingPlansSelected, then display columns
 * whose contents come from the class's Initialize… helpers.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.Common.PendingApprovalsCommonTypes.Common;
using Fenlalio.CommonLibrary.Common.ValidationErrorTypes.Common;
using Fenlalio.CommonLibrary.Common.QueryFilterCommonTypes.Common;
using Fenlalio.CommonLibrary.Common.ListCommonTypes.Common;
using Fenlalio.CommonLibrary.Common.ItemCommonTypes.Common;
using Fenlalio.CommonLibrary.Common.EntityCommon.Common;
using Fenlalio.CommonLibrary.Common.BillOfQuantityRateMatrix.Common;
using Fenlalio.CommonLibrary.Common.PendingChanges.Common;
using Fenlalio.CommonLibrary.Common.BillOfQuantityBase.Common;
using Fenlalio.CommonLibrary.Common.TimeLine.Common;
using Fenlalio.CommonLibrary.Common.Report.Common;
using Fenlalio.CommonLibrary.Common.InventoryManagementRight.Common;
using Fenlalio.CommonLibrary.Common.FindObjectResult.Common;
using Fenlalio.CommonLibrary.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels.MetaModelApplication.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.ServiceClients.Common;
using Fenlalio.Translator.Services.Contracts.Common.Services.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common.ReferenceDataModel.Common;
using Fenlalio.ReferenceData.Services.Contracts.Common.ReferenceDataModelType.Common;
using Fenlalio.ServiceModelClient;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.AuthorizationService;
using Fenlalio.CommonLibrary.MvcLib.HelperClasses;
using Fenlalio.CommonLibrary.MvcLib.Common;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace.App.Models;
using AlneDex.Mvc.Marketplace.App.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElementsToHtmlConverter;
using Fenlalio.CommonLibrary.MvcLib.Common.TreeModel;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models.Generated;
using AlneDex.BLTemplate.Mvc.App.App_GlobalResources;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    public abstract partial class AnnualPurchasingPlanManagementBulkActionControllerGenerated : AlneDex.BLTemplate.Mvc.App.Controllers.BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanManagementBulkActionModel>
    {
        /// <summary>
        /// Free-text search box. Of the three accessor groups, only the Second and Third return it,
        /// through SecondAllWordsElement and ThirdAllWordsElement.
        /// </summary>
        protected MVCViewTextBox _txtAllWords2SearchAdvanced;

        /// <summary>
        /// Year selector. FirstYearElement, SecondYearElement and ThirdYearElement all return this
        /// same instance.
        /// </summary>
        protected MVCViewSelect _selYear;

        /// <summary>
        /// Lower bound of the publishing-date filter. It pairs with _dtmbPublishingDateTo, and the
        /// accessor groups return the two one after the other.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbPublishingDateFrom;

        protected MVCViewDateTimeBox _dtmbPublishingDateTo;

        /// <summary>
        /// Lower bound of the version-date filter. It pairs with _dtmbVersionDateTo in the same
        /// From/To order as the publishing dates.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbVersionDateFrom;

        protected MVCViewDateTimeBox _dtmbVersionDateTo;

        /// <summary>
        /// Hidden field kept next to _txtLocationCodeText. Each accessor group returns the hidden
        /// field first and then the text box.
        /// </summary>
        protected MVCViewHidden _hdnLocationCodeHidden;

        protected MVCViewTextBox _txtLocationCodeText;

        /// <summary>
        /// Hidden field kept next to _txtBusinessOperationIdText, returned before it in the First
        /// and Second accessor groups.
        /// </summary>
        protected MVCViewHidden _hdnBusinessOperationIdHidden;

        protected MVCViewTextBox _txtBusinessOperationIdText;

        /// <summary>
        /// Lower bound of the numeric budget filter, paired with _nbxBudgetGlobalValueTo.
        /// </summary>
        protected MvcViewNumericBox _nbxBudgetGlobalValueFrom;

        protected MvcViewNumericBox _nbxBudgetGlobalValueTo;

        /// <summary>
        /// State selector for the search form. The First and Second groups return it through their
        /// BaseState accessors.
        /// </summary>
        protected MVCViewSelect _selBaseState;

        protected MVCViewTextBox _txtCreateAuthor;

        protected MVCViewTextBox _txtVersionAuthor;

        /// <summary>
        /// Result grid. CreateResultListGridRow passes it as the owner of each row, checkbox and
        /// hidden field it creates, and copies its visibility onto each new row.
        /// </summary>
        protected MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
        #region DrakonGenerated
        /// <summary>
        /// First accessor group: each method returns one filter field unchanged. The group starts
        /// at the year selector and has no accessor for the free-text box.
        /// </summary>
        private MVCViewElement FirstYearElement()
        {
            return _selYear;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement FirstPublishingDateFromElement()
        {
            return _dtmbPublishingDateFrom;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement FirstPublishingDateToElement()
        {
            return _dtmbPublishingDateTo;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement FirstVersionDateFromElement()
        {
            return _dtmbVersionDateFrom;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement FirstVersionDateToElement()
        {
            return _dtmbVersionDateTo;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Returns the hidden location field, not the visible text box;
        /// FirstLocationCodeTextElement returns the text box.
        /// </summary>
        private MVCViewElement FirstLocationCodeHiddenElement()
        {
            return _hdnLocationCodeHidden;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement FirstLocationCodeTextElement()
        {
            return _txtLocationCodeText;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Returns the hidden business-operation field; the matching text box comes from
        /// FirstBusinessOperationIdTextElement.
        /// </summary>
        private MVCViewElement FirstBusinessOperationIdHiddenElement()
        {
            return _hdnBusinessOperationIdHidden;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement FirstBusinessOperationIdTextElement()
        {
            return _txtBusinessOperationIdText;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Returns the lower budget bound; FirstBudgetGlobalValueToElement returns the upper one.
        /// </summary>
        private MVCViewElement FirstBudgetGlobalValueFromElement()
        {
            return _nbxBudgetGlobalValueFrom;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement FirstBudgetGlobalValueToElement()
        {
            return _nbxBudgetGlobalValueTo;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement FirstBaseStateElement()
        {
            return _selBaseState;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement FirstCreateAuthorElement()
        {
            return _txtCreateAuthor;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement FirstVersionAuthorElement()
        {
            return _txtVersionAuthor;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Returns false with no inputs, so any caller branching on it always takes the false path.
        /// </summary>
        private static System.Boolean FirstFalseConditionA()
        {
            return false;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Constant false, like FirstFalseConditionA.
        /// </summary>
        private static System.Boolean FirstFalseConditionB()
        {
            return false;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Constant false; the Second group of conditions gives no true result in its non-nullable
        /// form.
        /// </summary>
        private static System.Boolean SecondFalseConditionA()
        {
            return false;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Constant false.
        /// </summary>
        private static System.Boolean SecondFalseConditionB()
        {
            return false;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Second accessor group: same fields as the First group, but it starts with the free-text
        /// search box.
        /// </summary>
        private MVCViewElement SecondAllWordsElement()
        {
            return _txtAllWords2SearchAdvanced;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Returns the same _selYear instance as FirstYearElement.
        /// </summary>
        private MVCViewElement SecondYearElement()
        {
            return _selYear;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement SecondPublishingDateFromElement()
        {
            return _dtmbPublishingDateFrom;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement SecondPublishingDateToElement()
        {
            return _dtmbPublishingDateTo;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement SecondVersionDateFromElement()
        {
            return _dtmbVersionDateFrom;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement SecondVersionDateToElement()
        {
            return _dtmbVersionDateTo;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Hidden location field, returned before the text box as in the First group.
        /// </summary>
        private MVCViewElement SecondLocationCodeHiddenElement()
        {
            return _hdnLocationCodeHidden;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement SecondLocationCodeTextElement()
        {
            return _txtLocationCodeText;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Hidden business-operation field; SecondBusinessOperationIdTextElement returns its
        /// visible partner.
        /// </summary>
        private MVCViewElement SecondBusinessOperationIdHiddenElement()
        {
            return _hdnBusinessOperationIdHidden;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement SecondBusinessOperationIdTextElement()
        {
            return _txtBusinessOperationIdText;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement SecondBudgetGlobalValueFromElement()
        {
            return _nbxBudgetGlobalValueFrom;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement SecondBudgetGlobalValueToElement()
        {
            return _nbxBudgetGlobalValueTo;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// State selector, the same instance as FirstBaseStateElement returns.
        /// </summary>
        private MVCViewElement SecondBaseStateElement()
        {
            return _selBaseState;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement SecondCreateAuthorElement()
        {
            return _txtCreateAuthor;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Last accessor of the Second group; it returns the version-author text box.
        /// </summary>
        private MVCViewElement SecondVersionAuthorElement()
        {
            return _txtVersionAuthor;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Declared nullable but returns false, not null. A caller therefore sees HasValue as true
        /// with Value false; a null check alone would not treat it as unset.
        /// </summary>
        private static System.Nullable<System.Boolean> SecondNullableFalseCondition()
        {
            return false;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Constant false.
        /// </summary>
        private static System.Boolean SecondFalseConditionC()
        {
            return false;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Builds one result-grid row for the item at position rowIdxResultList. The index goes
        /// into each per-row element Id, so the index 3 gives a checkbox Id ending in
        /// "_chkCheck_3". Each column is built in its own block: create the column, add it to the
        /// row, then fill it with an element. Blocks run in listed order, and the cell helpers
        /// receive the column, the item and the index. item.Value is cast to
        /// AnnualPurchasingPlanSearchQueryResultSetModelGenerated to read Id, so an item of another
        /// type fails the cast.
        /// </summary>
        private MVCViewGridRow CreateResultListGridRow(int rowIdxResultList, global::AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanSearchQueryResultSetModelValueNode item)
        {
            var resultGridRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) { Controller = this };
            // Reads the grid's visibility once, at creation, so the row starts with the same
            // visibility as the grid.
            resultGridRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
            {
                // Selection column with only Id, HeaderId and CssClass and no Width. The other ten
                // columns give explicit widths: 5+5+10+10+15+10+10+10+10+5, which totals 90%.
                var resultCol = new MVCViewGridColumn(resultGridRow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", CssClass = "GridSelectionCell" };
                resultGridRow.Columns.Add(resultCol);
                {
                    // The checkbox Id carries the row index, but Name is the same for every row,
                    // so a posted form can carry several values under this one name. It is checked
                    // only when AnnualPurchasingPlansSelected has a value and some entry's Value
                    // equals this item's Id.Value. With the id 42 selected and an item whose
                    // Id.Value is 42, the box is checked; if the selection has no value, every box
                    // starts unchecked.
                    var resultCol_chkCheck = new MVCViewCheckBox(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) { Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList), IsVisible = true, Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck", IsChecked = Model.AnnualPurchasingPlansSelected.HasValue && Model.AnnualPurchasingPlansSelected.Value.Any(obj => obj.Value.Equals(((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).Id.Value)) };
                    // Links the checkbox back to this controller, as is done for the row and for
                    // the hidden field below.
                    resultCol_chkCheck.Controller = this;
                    resultCol.Elements.Add(resultCol_chkCheck);
                }
                {
                    // The hidden field sits beside the checkbox in the same cell and holds the
                    // item's Id object, not Id.Value. Like the checkbox, its Name is the same for
                    // every row while its Id includes the row index.
                    var resultCol_hdfRowValue = new MVCViewHidden(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) { Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList), Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue", Value = ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryResultSetModelGenerated)item.Value).Id };
                    resultCol_hdfRowValue.Controller = this;
                    resultCol.Elements.Add(resultCol_hdfRowValue);
                }
            }
            {
                // New-version column at 5% width. Its content comes entirely from
                // InitializeimgNewVersionElement.
                var resultCol_newVersionCol = new MVCViewGridColumn(resultGridRow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNewVersionCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNewVersionCol", Width = new System.Web.UI.WebControls.Unit("5%") };
                resultGridRow.Columns.Add(resultCol_newVersionCol);
                {
                    var imgNewVersionElement = InitializeimgNewVersionElement(resultCol_newVersionCol, item, rowIdxResultList);
                    resultCol_newVersionCol.Elements.Add(imgNewVersionElement);
                }
            }
            {
                // Year column at 5%, right-aligned by an inline style. The budget and
                // version-number columns below use the same style.
                var resultCol_yearCol = new MVCViewGridColumn(resultGridRow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thYearCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thYearCol", Width = new System.Web.UI.WebControls.Unit("5%") };
                resultCol_yearCol.Attributes.Add("style", "text-align:right;");
                resultGridRow.Columns.Add(resultCol_yearCol);
                {
                    var spnYearElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListYearColSpanYearElement(resultCol_yearCol, item, rowIdxResultList);
                    resultCol_yearCol.Elements.Add(spnYearElement);
                }
            }
            {
                // Publishing-date column at 10%, filled by its date-cell helper.
                var resultCol_publishingDateCol = new MVCViewGridColumn(resultGridRow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thPublishingDateCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thPublishingDateCol", Width = new System.Web.UI.WebControls.Unit("10%") };
                resultGridRow.Columns.Add(resultCol_publishingDateCol);
                {
                    var dtbPublishingDateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListPublishingDateColdtbPublishingDateElement(resultCol_publishingDateCol, item, rowIdxResultList);
                    resultCol_publishingDateCol.Elements.Add(dtbPublishingDateElement);
                }
            }
            {
                // Create-author column at 10%.
                var resultCol_createAuthorCol = new MVCViewGridColumn(resultGridRow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCreateAuthorCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCreateAuthorCol", Width = new System.Web.UI.WebControls.Unit("10%") };
                resultGridRow.Columns.Add(resultCol_createAuthorCol);
                {
                    var resultCol_matchingResultCreateAuthor = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCreateAuthorColMatchingResultCreateAuthorElement(resultCol_createAuthorCol, item, rowIdxResultList);
                    resultCol_createAuthorCol.Elements.Add(resultCol_matchingResultCreateAuthor);
                }
            }
            {
                // Budget column, the widest of the columns at 15%. Its content is the element
                // returned by the GlobalValueTable helper.
                var resultCol_budgetGlobalValueCol = new MVCViewGridColumn(resultGridRow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thBudgetGlobalValueCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thBudgetGlobalValueCol", Width = new System.Web.UI.WebControls.Unit("15%") };
                resultCol_budgetGlobalValueCol.Attributes.Add("style", "text-align:right;");
                resultGridRow.Columns.Add(resultCol_budgetGlobalValueCol);
                {
                    var tblGlobalValueElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListBudgetGlobalValueColGlobalValueTableElement(resultCol_budgetGlobalValueCol, item, rowIdxResultList);
                    resultCol_budgetGlobalValueCol.Elements.Add(tblGlobalValueElement);
                }
            }
            {
                // Version-number column at 10%, right-aligned.
                var resultCol_versionNumberCol = new MVCViewGridColumn(resultGridRow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionNumberCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionNumberCol", Width = new System.Web.UI.WebControls.Unit("10%") };
                resultCol_versionNumberCol.Attributes.Add("style", "text-align:right;");
                resultGridRow.Columns.Add(resultCol_versionNumberCol);
                {
                    var spnVersionElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionNumberColSpanVersionElement(resultCol_versionNumberCol, item, rowIdxResultList);
                    resultCol_versionNumberCol.Elements.Add(spnVersionElement);
                }
            }
            {
                // Version-date column. The local names versionDataCol and dtbPublishingDateElement
                // are used here, but the cell comes from the VersionDate helper, not the
                // PublishingDate one.
                var resultCol_versionDataCol = new MVCViewGridColumn(resultGridRow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionDateCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionDateCol", Width = new System.Web.UI.WebControls.Unit("10%") };
                resultGridRow.Columns.Add(resultCol_versionDataCol);
                {
                    var dtbPublishingDateElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionDateColdtbPublishingDateElement(resultCol_versionDataCol, item, rowIdxResultList);
                    resultCol_versionDataCol.Elements.Add(dtbPublishingDateElement);
                }
            }
            {
                // Version-author column at 10%.
                var resultCol_versionAuthorCol = new MVCViewGridColumn(resultGridRow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thVersionAuthorCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thVersionAuthorCol", Width = new System.Web.UI.WebControls.Unit("10%") };
                resultGridRow.Columns.Add(resultCol_versionAuthorCol);
                {
                    var resultCol_matchingResultVersionAuthor = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListVersionAuthorColMatchingResultVersionAuthorElement(resultCol_versionAuthorCol, item, rowIdxResultList);
                    resultCol_versionAuthorCol.Elements.Add(resultCol_matchingResultVersionAuthor);
                }
            }
            {
                // State column at 10%, filled by the MatchingResultState helper.
                var resultCol_stateCol = new MVCViewGridColumn(resultGridRow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thStateCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thStateCol", Width = new System.Web.UI.WebControls.Unit("10%") };
                resultGridRow.Columns.Add(resultCol_stateCol);
                {
                    var resultCol_matchingResultState = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListStateColMatchingResultStateElement(resultCol_stateCol, item, rowIdxResultList);
                    resultCol_stateCol.Elements.Add(resultCol_matchingResultState);
                }
            }
            {
                // App-detail column at 5%, the last one added, so it is the last cell of each row.
                var resultCol_appDetailCol = new MVCViewGridColumn(resultGridRow) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thAppDetailCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAppDetailCol", Width = new System.Web.UI.WebControls.Unit("5%") };
                resultGridRow.Columns.Add(resultCol_appDetailCol);
                {
                    var divAppDetailContainerElement = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAppDetailColAppDetailContainerDivElement(resultCol_appDetailCol, item, rowIdxResultList);
                    resultCol_appDetailCol.Elements.Add(divAppDetailContainerElement);
                }
            }
            // The row comes back with all eleven columns populated. The caller decides where it is
            // placed.
            return resultGridRow;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Third condition group; constant false.
        /// </summary>
        private static System.Boolean ThirdFalseConditionA()
        {
            return false;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Nullable but set to false, so HasValue is true and Value is false.
        /// </summary>
        private static System.Nullable<System.Boolean> ThirdNullableFalseCondition()
        {
            return false;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Constant false.
        /// </summary>
        private static System.Boolean ThirdFalseConditionB()
        {
            return false;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// The only constant in this class that yields true, as a non-null nullable whose Value is
        /// true.
        /// </summary>
        private static System.Nullable<System.Boolean> ThirdNullableTrueCondition()
        {
            return true;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Constant false.
        /// </summary>
        private static System.Boolean ThirdFalseConditionC()
        {
            return false;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Third accessor group: starts with the free-text box like the Second group, and follows
        /// the same field order.
        /// </summary>
        private MVCViewElement ThirdAllWordsElement()
        {
            return _txtAllWords2SearchAdvanced;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Same _selYear instance as the First and Second year accessors.
        /// </summary>
        private MVCViewElement ThirdYearElement()
        {
            return _selYear;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Lower publishing-date bound, returned before ThirdPublishingDateToElement's upper bound.
        /// </summary>
        private MVCViewElement ThirdPublishingDateFromElement()
        {
            return _dtmbPublishingDateFrom;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement ThirdPublishingDateToElement()
        {
            return _dtmbPublishingDateTo;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Lower version-date bound; ThirdVersionDateToElement returns the upper bound.
        /// </summary>
        private MVCViewElement ThirdVersionDateFromElement()
        {
            return _dtmbVersionDateFrom;
        }
        #endregion

        #region DrakonGenerated
        private MVCViewElement ThirdVersionDateToElement()
        {
            return _dtmbVersionDateTo;
        }
        #endregion

        #region DrakonGenerated
        /// <summary>
        /// Hidden location field, the last accessor here. Like the other groups, it returns the
        /// hidden field rather than the visible text box.
        /// </summary>
        private MVCViewElement ThirdLocationCodeHiddenElement()
        {
            return _hdnLocationCodeHidden;
        }
        #endregion
    }
}
