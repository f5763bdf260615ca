/*
 * Lazily builds the view elements for the compliance and compliance-investment rows of a financial
 * settings table: a compliance label, a field cell holding "Yes" and "No" spans, a validation
 * cell, and an investment row whose label cell holds a checkbox. Each initializer creates its
 * element only while its backing field is null, so repeated calls reuse the first instance.
 * Container initializers first assign their own field, then call the child initializers and add
 * the resulting fields to their cell or child collections. Visibility is not fixed at build time
 * but evaluated later through delegates over the model's current notice financial settings.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Utils;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        #region Initialize methods
        public virtual void InitializeComplianceLabelElement()
{
    // The null check makes the method idempotent; a second call neither rebuilds the label nor
    // resets its properties.
    if(_lblComplianceLabel == null)
    {
        // One wrapper instance feeds help text, title and text, so all three show the same
        // "Compliance" string.
        var complianceLabelTextWrapper = new StringValueWrapper(@"Compliance");
        _lblComplianceLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Tendering.OpportunityDetail.lblComplianceLabel"){
        Controller = this,
        Id = "lblComplianceLabel",
        ParentElement = _tdComplianceLabelCell,
        HelpText = complianceLabelTextWrapper,
        Title = complianceLabelTextWrapper,
        Text = complianceLabelTextWrapper,
        };if(_lblComplianceLabel.Text is StringFormatValueWrapper)
{
	// When the text is a format wrapper, each format value becomes a {Key, Value} entry with an
	// empty key, and values without content become empty strings; the list is serialized into the
	// data-sentencevalues attribute.
	var sentenceValues = new List<object>();
	var stringFormatValues = _lblComplianceLabel.Text as StringFormatValueWrapper;
	foreach (var stringFormats in stringFormatValues.Values)
	{
		sentenceValues.Add(new { Key = string.Empty, Value = stringFormats.HasValue ? stringFormats.Value : string.Empty
		});
	}
	_lblComplianceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
}	
}
}

public virtual void InitializeComplianceFieldCellElement()
{
    if(_tdComplianceFieldCell == null)
    {
        _tdComplianceFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell{
        Controller = this,
        Id = "tdComplianceFieldCell",
        CssClass = "Field",
        ParentElement = _trComplianceRow,
        ColumnSpan = new IntValueWrapper(4),
        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
        };
// The spans take _tdComplianceFieldCell as their ParentElement, so the cell must be assigned
// before their initializers run; the "Yes" span is added before the "No" span.
InitializeComplianceFieldTrueElement();

_tdComplianceFieldCell.ChildElements.Add(_spnComplianceFieldTrue);
InitializeComplianceFieldFalseElement();

_tdComplianceFieldCell.ChildElements.Add(_spnComplianceFieldFalse);_tdComplianceFieldCell.ColumnSpan = new IntValueWrapper(4);
}
}

public virtual void InitializeComplianceFieldTrueElement()
{
    if(_spnComplianceFieldTrue == null)
    {
        var complianceFieldTrueTextWrapper = new StringValueWrapper(@"Yes");
        // IsVisible is evaluated when read, not here. The span shows only when Compliance has a
        // value whose inner value is true; with no value, neither this span nor the "No" span is
        // visible.
        _spnComplianceFieldTrue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Community.Tendering.OpportunityDetail.spnComplianceFieldTrue"){
        Controller = this,
        Id = "spnComplianceFieldTrue",
        IsVisible = new DelegateValueWrapper<bool?>(()=>{ return Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value;}),
        ParentElement = _tdComplianceFieldCell,
        HelpText = complianceFieldTrueTextWrapper,
        Title = complianceFieldTrueTextWrapper,
        Text = complianceFieldTrueTextWrapper,
        };if(_spnComplianceFieldTrue.Text is StringFormatValueWrapper)
{
	var sentenceValues = new List<object>();
	var stringFormatValues = _spnComplianceFieldTrue.Text as StringFormatValueWrapper;
	foreach (var stringFormats in stringFormatValues.Values)
	{
		sentenceValues.Add(new { Key = string.Empty, Value = stringFormats.HasValue ? stringFormats.Value : string.Empty
		});
	}
	_spnComplianceFieldTrue.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
}	
}
}

public virtual void InitializeComplianceFieldFalseElement()
{
    if(_spnComplianceFieldFalse == null)
    {
        var complianceFieldFalseTextWrapper = new StringValueWrapper(@"No");
        // This condition mirrors the "Yes" span, so for any set Compliance value exactly one of
        // the two spans is visible.
        _spnComplianceFieldFalse = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(@"Community.Tendering.OpportunityDetail.spnComplianceFieldFalse"){
        Controller = this,
        Id = "spnComplianceFieldFalse",
        IsVisible = new DelegateValueWrapper<bool?>(()=>{ return Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && !Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value;}),
        ParentElement = _tdComplianceFieldCell,
        HelpText = complianceFieldFalseTextWrapper,
        Title = complianceFieldFalseTextWrapper,
        Text = complianceFieldFalseTextWrapper,
        };if(_spnComplianceFieldFalse.Text is StringFormatValueWrapper)
{
	var sentenceValues = new List<object>();
	var stringFormatValues = _spnComplianceFieldFalse.Text as StringFormatValueWrapper;
	foreach (var stringFormats in stringFormatValues.Values)
	{
		sentenceValues.Add(new { Key = string.Empty, Value = stringFormats.HasValue ? stringFormats.Value : string.Empty
		});
	}
	_spnComplianceFieldFalse.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
}	
}
}

public virtual void InitializeComplianceRowCell3Element()
{
    if(_trComplianceRowTdCell3 == null)
    {
        // The validation cell gets no child collection here, unlike the label and field cells.
        _trComplianceRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell{
        Controller = this,
        Id = "trComplianceRow_tdCell3",
        CssClass = "Validation",
        ParentElement = _trComplianceRow,
        };
}
}

public virtual void InitializeComplianceInvestmentRowElement()
{
    if(_trComplianceInvestmentRow == null)
    {
        // The row shows only when both Warranties and Compliance are set and true, and then only
        // if ComplianceInvestment is also set and true. For example, with Warranties true and
        // Compliance false the ternary yields false without reading ComplianceInvestment; with all
        // three true it yields true.
        _trComplianceInvestmentRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow{
        Controller = this,
        Id = "trComplianceInvestmentRow",
        IsVisible = new DelegateValueWrapper<bool?>(()=>{ return Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Warranties.Value.Value && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.Compliance.Value.Value ? Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.HasValue && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceInvestment.Value.Value : false;}),
        ParentElement = _tblFinancialSettingsTable,
        };
// A fresh collection is created each time the row is built, and the cells are added in label,
// field, validation order.
_trComplianceInvestmentRow.Cells = new MVCViewTableCellCollection();
// Each cell initializer runs after _trComplianceInvestmentRow is assigned, so the cell picks up
// this row as its ParentElement.
InitializeComplianceInvestmentLabelCellElement();

_trComplianceInvestmentRow.Cells.Add(_tdComplianceInvestmentLabelCell);
InitializeComplianceInvestmentFieldCellElement();

_trComplianceInvestmentRow.Cells.Add(_tdComplianceInvestmentFieldCell);
InitializeComplianceInvestmentRowCell3Element();

_trComplianceInvestmentRow.Cells.Add(_trComplianceInvestmentRowTdCell3);}
}

public virtual void InitializeComplianceInvestmentLabelCellElement()
{
    if(_tdComplianceInvestmentLabelCell == null)
    {
        // As with the other label cells, this cell gets a child collection so it can hold the
        // checkbox.
        _tdComplianceInvestmentLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell{
        Controller = this,
        Id = "tdComplianceInvestmentLabelCell",
        CssClass = "Label",
        ParentElement = _trComplianceInvestmentRow,
        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
        };
// The checkbox field is filled by this call and is only added afterwards, because the field stays
// null until its initializer runs.
InitializeComplianceInvestmentCBElement();

_tdComplianceInvestmentLabelCell.ChildElements.Add(_chkComplianceInvestmentCB);}
}
        #endregion
    }
}
