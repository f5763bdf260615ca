/*
 * Builds one row of the companies matching results grid from one collection item and its row
 * index. The row has two cells. The selection cell holds a checkbox and a hidden field that
 * carries the item's company code. The business card cell gets its content from
 * InitializeSupplierBusinessCard3Element. The checkbox's checked state comes from the model's
 * SelectedCompaniesToInvite, so a row redrawn after a postback keeps its earlier selection.
 */
#nullable disable
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Interests.Models;
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Documents;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Reporting;
    using Fenlalio.CommonLibrary.Resources;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Xml;
    using Fenlalio.ReferenceData;
    using Fenlalio.ReferenceData.Mvc.Client;
    using Fenlalio.ReferenceData.Services.Contracts;
    using TenderingModel = AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    /// <summary>
    /// Controller for the partial view InviteMoreSuppliersControllerGenerated.
    /// </summary>
    public abstract partial class InviteMoreSuppliersControllerGenerated : BusinessLineControllerBase<TenderingModel::InviteMoreSuppliersModel>
    {
        #region Grid Control Repeated elements
        
        /// <summary>
        /// Populate
        /// </summary>
        /// <param name="rowIdxCompaniesSearchMatchingResults">Row index in the collection</param>
        /// <param name="item">Value node containing the collection item</param>
        /// <returns>ViewParser Grid Control Row object</returns>
        private MVCViewGridRow InitializeCompaniesSearchMatchingResultsRow3Element(int rowIdxCompaniesSearchMatchingResults, CompanySearchWithInterestsAfterPublishQueryResultSetModelValueNode item)
        {
			// The row is tied to the grid field and the row index, so that field must be set
			// before this method runs. The row takes its visibility from the grid when the row is
			// built.
			MVCViewGridRow grdCompaniesMatchingResults_row = new MVCViewGridRow(this._grdCompaniesMatchingResults, rowIdxCompaniesSearchMatchingResults);
            grdCompaniesMatchingResults_row.Controller = this;
			grdCompaniesMatchingResults_row.IsVisible = this._grdCompaniesMatchingResults.IsVisible;
			MVCViewGridColumn grdCompaniesMatchingResults_tdCheck = new MVCViewGridColumn(grdCompaniesMatchingResults_row);
			// The cell Id is the same in every row. HeaderId links the cell to its column header.
			grdCompaniesMatchingResults_tdCheck.Id = "grdCompaniesMatchingResults_tdCheck";
			grdCompaniesMatchingResults_tdCheck.HeaderId = "grdCompaniesMatchingResults_thCheck";
			grdCompaniesMatchingResults_tdCheck.CssClass = "GridSelectionCell";
			grdCompaniesMatchingResults_row.Columns.Add(grdCompaniesMatchingResults_tdCheck);
			MVCViewCheckBox grdCompaniesMatchingResults_chkCheck = new MVCViewCheckBox();
            // The row index in the Id makes each checkbox unique on the page, so row 3 gets
            // grdCompaniesMatchingResults_chkCheck_3. The Name is shared, so all the checkboxes
            // post under one name.
            grdCompaniesMatchingResults_chkCheck.Id = $"grdCompaniesMatchingResults_chkCheck_{rowIdxCompaniesSearchMatchingResults}";
			grdCompaniesMatchingResults_chkCheck.IsVisible = BooleanValueWrapper.TRUE;
			grdCompaniesMatchingResults_chkCheck.Name = "grdCompaniesMatchingResults_chkCheck";
			// The box is checked only when the selection list has a value and some entry's Value
			// equals this item's company code. When the list has no value, the && stops before
			// Value is read and the box stays unchecked. For example, with selected codes A and B,
			// the row for company B is checked and the row for C is not.
			grdCompaniesMatchingResults_chkCheck.IsChecked = base.Model.SelectedCompaniesToInvite.HasValue && base.Model.SelectedCompaniesToInvite.Value.Any(obj => obj.Value.Equals(item.Value.CompanyCode.Value));
            grdCompaniesMatchingResults_chkCheck.Controller = this;
			grdCompaniesMatchingResults_tdCheck.Elements.Add(grdCompaniesMatchingResults_chkCheck);
			MVCViewHidden grdCompaniesMatchingResults_hdfRowValue = new MVCViewHidden();
            // The row index in this Id pairs the hidden field with its own row's checkbox. The
            // field holds that row's company code.
            grdCompaniesMatchingResults_hdfRowValue.Id = $"grdCompaniesMatchingResults_tdCheck_{rowIdxCompaniesSearchMatchingResults}_chkCheck_hdfRowValue";
			grdCompaniesMatchingResults_hdfRowValue.Name = "grdCompaniesMatchingResults_hdfRowValue";
			grdCompaniesMatchingResults_hdfRowValue.Value = item.Value.CompanyCode;
            grdCompaniesMatchingResults_hdfRowValue.Controller = this;
			grdCompaniesMatchingResults_tdCheck.Elements.Add(grdCompaniesMatchingResults_hdfRowValue);
			MVCViewGridColumn grdCompaniesMatchingResultstd_thSupplierBusinessCard = new MVCViewGridColumn(grdCompaniesMatchingResults_row);
			grdCompaniesMatchingResultstd_thSupplierBusinessCard.Id = "grdCompaniesMatchingResultstd_thSupplierBusinessCard";
			grdCompaniesMatchingResultstd_thSupplierBusinessCard.HeaderId = "grdCompaniesMatchingResults_thSupplierBusinessCard";
			grdCompaniesMatchingResults_row.Columns.Add(grdCompaniesMatchingResultstd_thSupplierBusinessCard);
            // The helper gets the column, the item and the row index, so the business card it
            // builds is tied to this row.
            MVCViewContentZone grdCompaniesMatchingResults_ucBusinessCardPopupcmbSupplierBusinessCard = this.InitializeSupplierBusinessCard3Element(grdCompaniesMatchingResultstd_thSupplierBusinessCard, item, rowIdxCompaniesSearchMatchingResults);
			grdCompaniesMatchingResultstd_thSupplierBusinessCard.Elements.Add(grdCompaniesMatchingResults_ucBusinessCardPopupcmbSupplierBusinessCard);
			// The row is returned without being added to the grid's rows here.
			return grdCompaniesMatchingResults_row;
		}
        #endregion
    }
}
