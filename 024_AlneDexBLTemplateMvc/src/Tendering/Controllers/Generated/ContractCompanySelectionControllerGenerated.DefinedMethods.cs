/*
 * Builds one row of the companies matching results grid and decides which of its columns apply.
 * InitializeCheckColumnRow creates four columns for a result item: business card, evaluation,
 * supplier contacts and a selection check column. It hands the content of the first three cells to
 * other Initialize methods of this partial class, and fills the check cell itself with a checkbox
 * and a hidden field holding the row's company code. The three visibility producers read the model
 * flags, and the evaluation rule is repeated inline in the row's column delegate.
 */
#region

using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ConnectedElements.Commons;
using Fenlalio.CommonLibrary.MvcLib.ConnectedElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ConnectedElements.SubMenuControls;
using Fenlalio.CommonLibrary.MvcLib.ConnectedElements.ListedElements;
using Fenlalio.CommonLibrary.MvcLib.ConnectedElements.FormElements;
using Fenlalio.CommonLibrary.MvcLib.ConnectedElements.Grids;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Domain;
using Fenlalio.CommonLibrary.BL.SecurityApi;
using Fenlalio.CommonLibrary.DDE;
using Fenlalio.CommonLibrary.Dal;
using Fenlalio.CommonLibrary.MvcLib.ViewElement;
using Fenlalio.CommonLibrary.CoreObjects.Elements.Forms.Controls;
using Fenlalio.CommonLibrary.DataSourceStructure;
using Fenlalio.CommonLibrary.BlDataSheet;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

#endregion

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller for Contract Company Selection
    /// </summary>
    public abstract partial class ContractCompanySelectionControllerGenerated : AlneDex.Mvc.Marketplace.MarketplaceSupportControllerBase<ContractCompanySelectionModel>
    {
        #region Defined Methods

        #region Initialize

        #region Data Grids
        #region _grdCompaniesMatchingResults_CheckColumnRow

        /// <summary>
        /// Create the Check Column [CheckColumnRow] row on _grdCompaniesMatchingResults.
        /// </summary>
        /// <param name="rowIdxCompaniesSearchMatchingResults">rowIdxCompaniesSearchMatchingResults index: int</param>
        /// <param name="item">item value: CompanySearchWithInterestsQueryResultSetModelValueNode</param>
        /// <returns></returns>
        private MVCViewGridRow InitializeCheckColumnRow(int rowIdxCompaniesSearchMatchingResults, AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode item)
        {
            // The row is tied to the grid and to its zero-based result index, and takes the grid's
            // IsVisible so the row follows the grid's visibility setting.
            MVCViewGridRow row = new MVCViewGridRow(_grdCompaniesMatchingResults, rowIdxCompaniesSearchMatchingResults, null);
            row.Controller = this;
            row.IsVisible = _grdCompaniesMatchingResults.IsVisible;
            MVCViewGridColumn companyBusinessCardColumn = new MVCViewGridColumn(row, null);
            // Each column gets a cell Id and a HeaderId that pairs it with its header cell; these
            // strings are the same on every row, unlike the checkbox and hidden field Ids, which
            // carry the row index.
            companyBusinessCardColumn.Id = "grdCompaniesMatchingResultstd_thCompanyBusinessCardColumn";
            companyBusinessCardColumn.HeaderId = "grdCompaniesMatchingResults_thCompanyBusinessCardColumn";
            row.Columns.Add(companyBusinessCardColumn);
            MVCViewContentZone companyBusinessCardElement = InitializeCompanyBusinessCardColumnSupplierBusinessCardElement(companyBusinessCardColumn, item, rowIdxCompaniesSearchMatchingResults);
            companyBusinessCardColumn.Elements.Add(companyBusinessCardElement);
            MVCViewGridColumn evaluationColumn = new MVCViewGridColumn(row, null);
            evaluationColumn.Id = "grdCompaniesMatchingResultstd_thEvaluationColumn";
            evaluationColumn.HeaderId = "grdCompaniesMatchingResults_thEvaluationColumn";
            // The delegate is evaluated each time visibility is read, so it reflects the model at
            // that moment rather than when the row was built. Because && short-circuits,
            // CanShowEvaluationColumn is only read when the name matches: name
            // "RequestViewBusinessCard" with the flag true gives true, and any other name gives
            // false.
            evaluationColumn.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() =>
            {
                return new Nullable<bool>(object.Equals(Model.SupplierBusinessCardName.Value, "RequestViewBusinessCard") && Model.CanShowEvaluationColumn.Value.Value);
            });
            row.Columns.Add(evaluationColumn);
            MVCViewContentZone evaluationElement = InitializeEvaluationColumnSupplierEvaluationElement(evaluationColumn, item, rowIdxCompaniesSearchMatchingResults);
            evaluationColumn.Elements.Add(evaluationElement);
            MVCViewGridColumn supplierContactsColumn = new MVCViewGridColumn(row, null);
            supplierContactsColumn.Id = "grdCompaniesMatchingResultstd_thSupplierContactsColumn";
            supplierContactsColumn.HeaderId = "grdCompaniesMatchingResults_thSupplierContactsColumn";
            row.Columns.Add(supplierContactsColumn);
            MVCViewContentZone supplierContactsElement = InitializeSupplierContactsSupplierContactsElement(supplierContactsColumn, item, rowIdxCompaniesSearchMatchingResults);
            supplierContactsColumn.Elements.Add(supplierContactsElement);
            MVCViewGridColumn checkColumn = new MVCViewGridColumn(row, null);
            checkColumn.Id = "grdCompaniesMatchingResults_tdCheck";
            checkColumn.HeaderId = "grdCompaniesMatchingResults_thCheck";
            checkColumn.CssClass = "GridSelectionCell";
            row.Columns.Add(checkColumn);
            // The Id is unique per row, for example row 3 gives
            // "grdCompaniesMatchingResults_chkCheck_3", while the Name is shared by every row's
            // checkbox.
            MVCViewCheckBox checkBox = new MVCViewCheckBox(null);
            checkBox.Id = string.Format("grdCompaniesMatchingResults_chkCheck_{0}", rowIdxCompaniesSearchMatchingResults);
            checkBox.IsVisible = BooleanValueWrapper.TRUE;
            checkBox.Name = "grdCompaniesMatchingResults_chkCheck";
            checkBox.RenderAsButton = true;
            // The box starts checked only when ContractCompanySelection has a value and one of its
            // entries equals this item's company code; with no selection at all, every row starts
            // unchecked.
            checkBox.IsChecked = (Model.ContractCompanySelection.HasValue && Model.ContractCompanySelection.Value.Any(obj => obj.Value.Equals(item.Value.CompanyCode.Value)));
            checkBox.Controller = this;
            checkColumn.Elements.Add(checkBox);
            // The hidden field sits beside the checkbox in the same cell and carries the item's
            // CompanyCode, the same code the checked state is matched against, so each box can be
            // linked back to its company.
            MVCViewHidden hiddenField = new MVCViewHidden(null);
            // The row index is embedded so each hidden field is distinct, for example row 3 gives
            // "grdCompaniesMatchingResults_tdCheck_3_chkCheck_hdfRowValue".
            hiddenField.Id = string.Format("grdCompaniesMatchingResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCompaniesSearchMatchingResults);
            hiddenField.Name = "grdCompaniesMatchingResults_hdfRowValue";
            hiddenField.Value = item.Value.CompanyCode;
            hiddenField.Controller = this;
            checkColumn.Elements.Add(hiddenField);
            return row;
        }
        #endregion
        #endregion
        #endregion

        #region Validate

        /// <summary>
        /// Check if the Evaluation Column [EvaluationColumnRow] is visible.
        /// </summary>
        /// <returns>true if the Evaluation Column [EvaluationColumnRow] is visible</returns>
        private Nullable<bool> EvaluationColumnRowVisibilityProducer()
        {
            // Same rule as the evaluation column delegate in InitializeCheckColumnRow; change both
            // together or the two will disagree.
            return new Nullable<bool>(object.Equals(Model.SupplierBusinessCardName.Value, "RequestViewBusinessCard") && Model.CanShowEvaluationColumn.Value.Value);
        }

        /// <summary>
        /// Check if the Supplier Contacts [SupplierContactsColumnRow] is visible.
        /// </summary>
        /// <returns>true if the Supplier Contacts [SupplierContactsColumnRow] is visible</returns>
        private Nullable<bool> SupplierContactsColumnRowVisibilityProducer()
        {
            // True only when IsRequestCompanyInvitationSearch is present and true; absent or false
            // yields false.
            return new Nullable<bool>(Model.IsRequestCompanyInvitationSearch.HasValue && Model.IsRequestCompanyInvitationSearch.Value.Value);
        }

        /// <summary>
        /// Check if the Check Column [CheckColumnRow] is visible.
        /// </summary>
        /// <returns>true if the Check Column [CheckColumnRow] is visible</returns>
        private Nullable<bool> CheckColumnRowVisibilityProducer()
        {
            // True exactly when IsRequestCompanyInvitationSearch is absent, so setting that flag
            // to either true or false hides the check column. When the flag is true, the supplier
            // contacts column shows instead; when it is false, neither column shows.
            return new Nullable<bool>(!Model.IsRequestCompanyInvitationSearch.HasValue);
        }

        #endregion

        #endregion
    }
}
