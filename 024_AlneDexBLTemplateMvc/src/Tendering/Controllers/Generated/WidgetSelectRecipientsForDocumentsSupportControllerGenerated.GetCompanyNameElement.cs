/*
 * Supplies the search form's company name, VAT, DUNS and country inputs as view elements and
 * builds one results-grid row per company found by the search. Each row gets a selection column
 * and a business-card column. The selection column holds a checkbox and a hidden field that
 * carries the company code. The checkbox starts ticked when that code is already among the model's
 * selected message recipients. A separate builder fills the business-card column.
 */
using Fenlalio.CommonLibrary.MvcBase;

using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class WidgetSelectRecipientsForDocumentsSupportControllerGenerated
	: BusinessLineSupportControllerBase<Tendering.Models.WidgetSupplierDocumentsModel>
{
    /// <summary>
    /// Each of these getters returns an existing field rather than building a new element, so every
    /// caller gets the same instance.
    /// </summary>
    private MVCViewElement GetCompanyNameElement()
    {
        return _txtCompanyName3Gen;
    }

    private MVCViewElement GetVatElement()
    {
        return _txtVAT3Gen;
    }

    private MVCViewElement GetDunsElement()
    {
        return _txtDUNS3Gen;
    }

    private MVCViewElement GetCountryElement()
    {
        return _selCountry2FId;
    }

    /// <summary>
    /// The row index is built into element ids so each row's ids stay distinct; index 3 gives the
    /// checkbox id "grdCompaniesMatchingResults_chkCheck_3".
    /// </summary>
    private MVCViewGridRow InitializeCompaniesMatchingResultsRow(int rowIdxCompaniesSearchMatchingResults,
        AlneDex.Mvc.Community.Interests.Models.CompanySearchWithInterestsQueryResultSetModelValueNode item)
    {
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow row;
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn checkColumn;
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox checkBox;
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden rowValueHidden;
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn businessCardColumn;
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewContentZone businessCardZone;
        // The row takes the grid's current visibility, so rows of a hidden grid are hidden too.
        row = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdCompaniesMatchingResults,
            rowIdxCompaniesSearchMatchingResults)
        {
            Controller = this,
            IsVisible = _grdCompaniesMatchingResults.IsVisible
        };
        checkColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row)
        {
            Id = "grdCompaniesMatchingResults_tdCheck",
            HeaderId = "grdCompaniesMatchingResults_thCheck",
            CssClass = "GridSelectionCell"
        };
        row.Columns.Add(checkColumn);
        // Name is the same on every row while Id carries the index, so all row checkboxes post
        // under one field name.
        checkBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox()
        {
            Id = string.Format("grdCompaniesMatchingResults_chkCheck_{0}", rowIdxCompaniesSearchMatchingResults),
            IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE,
            Name = "grdCompaniesMatchingResults_chkCheck",
            IsChecked = base.Model.SelectedCompaniesMessageRecipients.HasValue &&
                        base.Model.SelectedCompaniesMessageRecipients.Value.Any(delegate(
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode obj)
                        {
                            // The HasValue check short-circuits, so Value is read only when
                            // present; with selected codes {"A1","B2"} and this row's code "B2",
                            // the checkbox starts ticked.
                            return obj.Value.Equals(item.Value.CompanyCode.Value);
                        }),
            Controller = this
        };
        checkColumn.Elements.Add(checkBox);
        // The hidden field posts the row's company code under a shared name, next to the checkbox.
        rowValueHidden = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden()
        {
            Id = string.Format("grdCompaniesMatchingResults_tdCheck_{0}_chkCheck_hdfRowValue",
                rowIdxCompaniesSearchMatchingResults),
            Name = "grdCompaniesMatchingResults_hdfRowValue",
            Value = item.Value.CompanyCode,
            Controller = this
        };
        checkColumn.Elements.Add(rowValueHidden);
        businessCardColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(row)
        {
            Id = "grdCompaniesMatchingResultstd_thSupplierBusinessCard",
            HeaderId = "grdCompaniesMatchingResults_thSupplierBusinessCard"
        };
        row.Columns.Add(businessCardColumn);
        // The business-card helper receives the column as its parent and the same row index as the
        // other elements.
        businessCardZone = InitializeSupplierBusinessCardSupplierBusinessCardElement(businessCardColumn, item,
            rowIdxCompaniesSearchMatchingResults);
        businessCardColumn.Elements.Add(businessCardZone);
        return row;
    }
}
}
