/*
 * FillModel copies an init response into the model and then calls OnAfterFillModel. For each
 * property, it only copies when the response has a value: non-null, and for the selected-company,
 * search-result and selected-category lists also non-empty. Each copy sets Value and then sets
 * OriginalValue from Value. FillInitModelRequestMessage turns the model's InitAction into the
 * action name sent on the init request. grdCompaniesMatchingResultsRow builds one result-grid row
 * from a result item. That row has a selection column with a checkbox and the company code in a
 * hidden field, supplier business card and contacts columns, and a select-link column, and which
 * parts show depends on CurrentPerspective.
 */
using System;
using System.Linq;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Interests.Models;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using AlneDex.Mvc.Community.Interests.Models.Generated;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    /// <summary>
    /// This is auto-generated code. Do not modify by hand. Any changes here will be overwritten by the code generator.
    /// </summary>
    public abstract partial class CompanySearchViewFullControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.TenderingSupport.Models.CompanySearchViewFullModel>
    {
        #region FillModel
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.TenderingSupport.InitCompanySearchViewFullModelResponseMessage resp)
        {
            // Copy model properties from response
            if (resp.SelectedCompanies != null && resp.SelectedCompanies.Count > 0)
            {

                this.Model.SelectedCompanies.Value = new NodeBase<StringValueNode>();
                // OriginalValue is assigned before the loop, so it is set while the new node list
                // is still empty and the children are added afterwards through Value.
                this.Model.SelectedCompanies.OriginalValue = this.Model.SelectedCompanies.Value;

                foreach (string nodeValue in resp.SelectedCompanies.Items)
                {
                    this.Model.SelectedCompanies.Value.AddChildNode(new StringValueNode(nodeValue));
                }
            }

            // Unlike the list properties, the criteria are copied whenever they are non-null, with
            // no count check.
            if (resp.CompaniesSearchCriteria != null)
            {
                // Transform is given the model's current criteria as its first argument together
                // with the response criteria, and its result replaces Value.
                this.Model.CompaniesSearchCriteria.Value = InterestsModelsAdapter.Transform(this.Model.CompaniesSearchCriteria.Value, resp.CompaniesSearchCriteria);
                this.Model.CompaniesSearchCriteria.OriginalValue = this.Model.CompaniesSearchCriteria.Value;
            }

            // An empty result collection leaves any earlier search result in the model rather than
            // clearing it.
            if (resp.CompaniesSearchResult != null && resp.CompaniesSearchResult.Count > 0)
            {
                this.Model.CompaniesSearchResult.Value = InterestsModelsAdapter.Transform(this.Model.CompaniesSearchResult.Value, resp.CompaniesSearchResult);
                this.Model.CompaniesSearchResult.OriginalValue = this.Model.CompaniesSearchResult.Value;
            }

            if (resp.SupplierBusinessCardName != null)
            {
                this.Model.SupplierBusinessCardName.Value = resp.SupplierBusinessCardName;
                this.Model.SupplierBusinessCardName.OriginalValue = this.Model.SupplierBusinessCardName.Value;
            }

            if (resp.StartIndex != null)
            {
                this.Model.StartIndex.Value = resp.StartIndex;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }

            if (resp.EndIndex != null)
            {
                this.Model.EndIndex.Value = resp.EndIndex;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }

            if (resp.PageNumber != null)
            {
                this.Model.PageNumber.Value = resp.PageNumber;
                this.Model.PageNumber.OriginalValue = this.Model.PageNumber.Value;
            }

            // Same pattern as SelectedCompanies: a fresh Int64 node list is created only when the
            // response has at least one category id, and then one child is added per id.
            if (resp.CategoriesSelected != null && resp.CategoriesSelected.Count > 0)
            {

                this.Model.CategoriesSelected.Value = new NodeBase<Int64ValueNode>();
                this.Model.CategoriesSelected.OriginalValue = this.Model.CategoriesSelected.Value;

                foreach (long nodeValue in resp.CategoriesSelected.Items)
                {
                    this.Model.CategoriesSelected.Value.AddChildNode(new Int64ValueNode(nodeValue));
                }
            }

            if (resp.CompanySearchCategory != null)
            {
                this.Model.CompanySearchCategory.Value = CoreModelsAdapter.Transform(this.Model.CompanySearchCategory.Value, resp.CompanySearchCategory);
                this.Model.CompanySearchCategory.OriginalValue = this.Model.CompanySearchCategory.Value;
            }

            // Runs last and unconditionally, even when no property was copied, so any override
            // sees the model after every assignment above.
            OnAfterFillModel();
        }

        #endregion

        #region FillInitModelRequestMessage
        /// <summary>
        /// Undefined and Single are sent as Single, so the service never receives Undefined. Multiple
        /// is sent as is. Any other InitAction leaves ControllerInitActionName as it was on the request.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.TenderingSupport.InitCompanySearchViewFullModelRequestMessage req)
        {
            if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.TenderingSupport.Models.CompanySearchViewFullInitActionEnum.Undefined || this.Model.InitAction == AlneDex.BLTemplate.Mvc.TenderingSupport.Models.CompanySearchViewFullInitActionEnum.Single)
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.TenderingSupport.Models.CompanySearchViewFullInitActionEnum.Single.ToString();
            if (this.Model.InitAction == AlneDex.BLTemplate.Mvc.TenderingSupport.Models.CompanySearchViewFullInitActionEnum.Multiple)
                req.ControllerInitActionName = AlneDex.BLTemplate.Mvc.TenderingSupport.Models.CompanySearchViewFullInitActionEnum.Multiple.ToString();
        }

        #endregion

        #region ViewElement methods
        /// <summary>
        /// These accessors create nothing: each returns a stored element field, so that field must
        /// be set before the accessor is used. The country accessor reads a field named without the
        /// Gen suffix.
        /// </summary>
        private MVCViewElement txtAllWords2SearchGen()
        {
            return _txtAllWords2SearchGen;
        }

        private MVCViewElement txtCompanyName1Gen()
        {
            return _txtCompanyName1Gen;
        }

        private MVCViewElement txtVATGen()
        {
            return _txtVATGen;
        }

        private MVCViewElement txtDUNS1Gen()
        {
            return _txtDUNS1Gen;
        }

        private MVCViewElement selCountryFIdGen()
        {
            return _selCountryFId;
        }

        /// <summary>
        /// Builds the row for one search result at the given index. Element Ids get the row index
        /// appended so they are unique per row, while Name is the same for every row. For index 3
        /// the checkbox Id is grdCompaniesMatchingResults_chkCheck_3 and the hidden field Id is
        /// grdCompaniesMatchingResults_tdCheck_3_chkCheck_hdfRowValue.
        /// </summary>
        private MVCViewGridRow grdCompaniesMatchingResultsRow(int rowIdxCompaniesSearchMatchingResults, CompanySearchWithInterestsQueryResultSetModelValueNode item)
        {
            MVCViewGridRow row;
            MVCViewGridColumn mvcViewGridColumn;
            MVCViewCheckBox mvcChkViewBox;
            MVCViewHidden mvcRowViewHidden;
            MVCViewContentZone rowGridTdcognitivaSmtogtmdeCategoryColumnZone;
            MVCViewGridColumn GridTdcognitivaSmtogtmdeCategoryColumn;
            MVCViewGridColumn GridSelectionCellColumn;
            MVCViewLink mvcViewGridLinkTdcSmtogtmdeSelectItem;
            row = new MVCViewGridRow(_grdCompaniesMatchingResults, rowIdxCompaniesSearchMatchingResults); row.Controller = this;
            // The row takes its visibility from the grid, so a hidden grid yields hidden rows.
            row.IsVisible = _grdCompaniesMatchingResults.IsVisible;

            mvcViewGridColumn = new MVCViewGridColumn(row);
            mvcViewGridColumn.Id = "grdCompaniesMatchingResults_tdCheck";
            mvcViewGridColumn.HeaderId = "grdCompaniesMatchingResults_thCheck";
            mvcViewGridColumn.CssClass = "GridSelectionCell";
            row.Columns.Add(mvcViewGridColumn);

            mvcChkViewBox = new MVCViewCheckBox();
            mvcChkViewBox.Controller = this;
            mvcChkViewBox.Id = string.Format("grdCompaniesMatchingResults_chkCheck_{0}", rowIdxCompaniesSearchMatchingResults);
            // The perspective is compared once, while the row is being built, and the result is
            // wrapped as a fixed value. The checkbox shows only in the Multiple perspective.
            mvcChkViewBox.IsVisible = new BooleanValueWrapper(Object.Equals(this.Model.CurrentPerspective, CompanySearchViewFullPerspectiveEnum.Multiple));
            mvcChkViewBox.Name = "grdCompaniesMatchingResults_chkCheck";
            // HasValue is checked first so an unset selection leaves the box unchecked without
            // enumerating Value. Otherwise the box is checked when any selected node's value
            // equals this row's company code. For example, if the selection holds A1 and the row's
            // CompanyCode is A1, the box is checked.
            mvcChkViewBox.IsChecked = this.Model.SelectedCompanies.HasValue && this.Model.SelectedCompanies.Value.Any(obj => obj.Value.Equals(item.Value.CompanyCode.Value));
            mvcViewGridColumn.Elements.Add(mvcChkViewBox);

            mvcRowViewHidden = new MVCViewHidden();
            mvcRowViewHidden.Controller = this;
            mvcRowViewHidden.Id = string.Format("grdCompaniesMatchingResults_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxCompaniesSearchMatchingResults);
            mvcRowViewHidden.Name = "grdCompaniesMatchingResults_hdfRowValue";
            // The hidden field carries the row's CompanyCode node, so each row's company code is
            // part of the row markup beside its checkbox.
            mvcRowViewHidden.Value = item.Value.CompanyCode;
            mvcViewGridColumn.Elements.Add(mvcRowViewHidden);

            // The same local is reused for the supplier business card column and, further down,
            // the supplier contacts column. Each column is added to the row before its content
            // zone is built, and the initializer gets the column, item and row index.
            GridTdcognitivaSmtogtmdeCategoryColumn = new MVCViewGridColumn(row);
            GridTdcognitivaSmtogtmdeCategoryColumn.Id = "grdCompaniesMatchingResultstd_thSupplierBusinessCard";
            GridTdcognitivaSmtogtmdeCategoryColumn.HeaderId = "grdCompaniesMatchingResults_thSupplierBusinessCard";
            row.Columns.Add(GridTdcognitivaSmtogtmdeCategoryColumn);
            rowGridTdcognitivaSmtogtmdeCategoryColumnZone = InitializeSupplierBusinessCardP2GenSupplierBusinessCardElement(GridTdcognitivaSmtogtmdeCategoryColumn, item, rowIdxCompaniesSearchMatchingResults);
            GridTdcognitivaSmtogtmdeCategoryColumn.Elements.Add(rowGridTdcognitivaSmtogtmdeCategoryColumnZone);

            GridTdcognitivaSmtogtmdeCategoryColumn = new MVCViewGridColumn(row);
            GridTdcognitivaSmtogtmdeCategoryColumn.Id = "grdCompaniesMatchingResultstd_thSupplierContactsColumn";
            GridTdcognitivaSmtogtmdeCategoryColumn.HeaderId = "grdCompaniesMatchingResults_thSupplierContactsColumn";
            row.Columns.Add(GridTdcognitivaSmtogtmdeCategoryColumn);
            rowGridTdcognitivaSmtogtmdeCategoryColumnZone = InitializeSupplierContactsSupplierContactsElement(GridTdcognitivaSmtogtmdeCategoryColumn, item, rowIdxCompaniesSearchMatchingResults);
            GridTdcognitivaSmtogtmdeCategoryColumn.Elements.Add(rowGridTdcognitivaSmtogtmdeCategoryColumnZone);

            GridSelectionCellColumn = new MVCViewGridColumn(row);
            GridSelectionCellColumn.Id = "grdCompaniesMatchingResultstd_thSelectCol";
            GridSelectionCellColumn.HeaderId = "grdCompaniesMatchingResults_thSelectCol";
            GridSelectionCellColumn.Width = new Unit("10%");
            // Unlike the checkbox, visibility here is wrapped in a lambda, so CurrentPerspective
            // is read whenever the wrapper invokes it and not when the row is built. The column
            // shows only in the Single perspective.
            GridSelectionCellColumn.IsVisible = new DelegateValueWrapper<bool?>(() => { return new Nullable<bool>(object.Equals(this.Model.CurrentPerspective, CompanySearchViewFullPerspectiveEnum.Single)); });
            row.Columns.Add(GridSelectionCellColumn);
            // The select link is created by its initializer with this column, the item and the row
            // index, then placed in the column.
            mvcViewGridLinkTdcSmtogtmdeSelectItem = InitializeSelectItemP3GenElement(GridSelectionCellColumn, item, rowIdxCompaniesSearchMatchingResults);
            GridSelectionCellColumn.Elements.Add(mvcViewGridLinkTdcSmtogtmdeSelectItem);

            // The returned row holds four columns in this order: selection, supplier business
            // card, supplier contacts, select link.
            return row;
        }

        #endregion

    }

}
