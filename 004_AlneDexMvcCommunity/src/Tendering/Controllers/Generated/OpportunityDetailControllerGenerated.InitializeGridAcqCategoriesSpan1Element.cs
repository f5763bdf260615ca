/*
 * Builds the per-row view elements for the cells of a planned acquisitions grid, taking the grid
 * column element, the row's value node and the row index. Each method returns a span or table
 * whose Id ends with the row index, so every row gets distinct element ids. Fields such as
 * description and budget origin get two complementary spans: one shows the value when it is
 * present, the other shows a "-" placeholder when it is null or empty, both decided by lazily
 * evaluated visibility delegates. Every span method shares one step: if the text wrapper is a
 * StringFormatValueWrapper, its values are serialized into a data-sentencevalues attribute.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Common.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts;





namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{

public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
{

/// <summary>
/// Placeholder span for the categories cell; visibility is checked when the delegate runs, not now,
/// so it reflects the item's categories value at render time and shows "-" only when that value is
/// null or "".
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqCategoriesSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqCategoriesColumnColumn, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, Int32 rowIdxPlannedAcquisitionsGrid)
{
    // One wrapper instance is shared by help text, title and text, so all three show the same "-".
    var value1 = new StringValueWrapper("-");
    var span1 = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnGridAcqCategoriesSpan1@")
    {
        Controller = this,
        Id="spnGridAcqCategoriesSpan1_" + rowIdxPlannedAcquisitionsGrid,
        IsVisible=new DelegateValueWrapper<bool?>(() => item.Value.Categories.Value == null || Equals(item.Value.Categories.Value, "")),
        ParentElement = gridAcqCategoriesColumnColumn,
		HelpText = value1,
		Title = value1,
		Text = value1,
    };
    // This block runs only when Text is a StringFormatValueWrapper; each format value becomes an
    // entry with an empty Key, and a value without HasValue becomes an empty string rather than
    // null.
    if(span1.Text is StringFormatValueWrapper)
    {
        var list1 = new List<object>();
        var format1 = span1.Text as StringFormatValueWrapper;
        foreach(var value in format1.Values)
        {
            list1.Add(new
            {
                Key = string.Empty,
                Value = (value.HasValue ? value.Value : string.Empty)
            });
        }
        // The list is serialized into an HTML attribute on the span, so client code can read the
        // sentence values from the rendered markup.
        span1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list1);
    }


    return span1;
}

/// <summary>
/// Value span for the description cell; its visibility is the exact negation of the placeholder
/// span built by InitializeGridAcqDescriptionSpan2Element, so one of the two shows for any
/// description.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqDescriptionSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDescriptionColumnColumn, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, Int32 rowIdxPlannedAcquisitionsGrid)
{
    // ValueNode is a delegate, so the span reads item.Value.Description each time it is asked
    // rather than capturing it once.
    var span1 = new MVCViewSpan(null)
    {
        Controller = this,
        Id="spnGridAcqDescriptionSpan1_" + rowIdxPlannedAcquisitionsGrid,
        ValueNode = () => item.Value.Description,
        IsVisible=new DelegateValueWrapper<bool?>(() => item.Value.Description.Value != null && !Equals(item.Value.Description.Value, "")),
        ParentElement = gridAcqDescriptionColumnColumn,

    };

    // Text falls back to null when either the row node or its description has no value, so the
    // span gets no text instead of an empty node.
    span1.Text = (item.HasValue && item.Value.Description.HasValue ? item.Value.Description : null);
    if(span1.Text is StringFormatValueWrapper)
    {
        var list1 = new List<object>();
        var format1 = span1.Text as StringFormatValueWrapper;
        foreach(var value in format1.Values)
        {
            list1.Add(new
            {
                Key = string.Empty,
                Value = (value.HasValue ? value.Value : string.Empty)
            });
        }
        span1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list1);
    }

        // When the description node is enabled, it gets an identifier named after this span's Id,
        // linking the model node to the rendered element; for row 2 the name is
        // "spnGridAcqDescriptionSpan1_2", matching the span Id.
        if(item.HasValue && item.Value.Description != null && item.Value.Description.IsEnabled)
        {
            var acessorNodeId1 = new MVCViewElementNodeIdentifier(item.Value.Description);
            acessorNodeId1.Name = "spnGridAcqDescriptionSpan1_" + rowIdxPlannedAcquisitionsGrid;
            item.Value.Description.NodeId = acessorNodeId1;
        }

    return span1;
}

/// <summary>
/// Placeholder for the description cell, shown with "-" when the description value is null or "",
/// the same rule the categories placeholder uses.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqDescriptionSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqDescriptionColumnColumn, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, Int32 rowIdxPlannedAcquisitionsGrid)
{
    var value1 = new StringValueWrapper("-");
    var span1 = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnGridAcqDescriptionSpan2@")
    {
        Controller = this,
        Id="spnGridAcqDescriptionSpan2_" + rowIdxPlannedAcquisitionsGrid,
        IsVisible=new DelegateValueWrapper<bool?>(() => item.Value.Description.Value == null || Equals(item.Value.Description.Value, "")),
        ParentElement = gridAcqDescriptionColumnColumn,
		HelpText = value1,
		Title = value1,
		Text = value1,
    };
    if(span1.Text is StringFormatValueWrapper)
    {
        var list1 = new List<object>();
        var format1 = span1.Text as StringFormatValueWrapper;
        foreach(var value in format1.Values)
        {
            list1.Add(new
            {
                Key = string.Empty,
                Value = (value.HasValue ? value.Value : string.Empty)
            });
        }
        span1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list1);
    }


    return span1;
}

/// <summary>
/// Span for the acquisition type cell; it has no visibility rule of its own, and its text comes
/// from GetProcedureType.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqTypeSpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqTypeColumnColumn, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, Int32 rowIdxPlannedAcquisitionsGrid)
{
    var span1 = new MVCViewSpan(null)
    {
        Controller = this,
        Id="spnGridAcqTypeSpan_" + rowIdxPlannedAcquisitionsGrid,
        ParentElement = gridAcqTypeColumnColumn,
    };
            // The delegate calls GetProcedureType with the whole row node each time the text is
            // read, so an override sees the row's current state.
            span1.Text = new DelegateValueWrapper<string>(() => GetProcedureType(item));
    if(span1.Text is StringFormatValueWrapper)
    {
        var list1 = new List<object>();
        var format1 = span1.Text as StringFormatValueWrapper;
        foreach(var value in format1.Values)
        {
            list1.Add(new
            {
                Key = string.Empty,
                Value = (value.HasValue ? value.Value : string.Empty)
            });
        }
        span1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list1);
    }


    return span1;
}
    /// <summary>
    /// The base implementation returns default(string), which is null, so the type span has no text
    /// unless a derived controller overrides this method.
    /// </summary>
    protected virtual string GetProcedureType(object parameter0)
{
    return default(String);
}

/// <summary>
/// Value span for the budget origin cell, paired with InitializeGridAcqBudgetOriginSpan2Element as
/// its "-" placeholder.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqBudgetOriginSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqBudgetOriginColumnColumn, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, Int32 rowIdxPlannedAcquisitionsGrid)
{
// Registers the BudgetOriginLOV screen code through AddIfNew, which by its name adds the code only
// once, however many rows call this method.
IncludedScreenCodes.AddIfNew("CommonLibrary.Common.BudgetOriginLOV");
    // The constructor key is built immediately from the current budget origin value, so a value X
    // gives "CommonLibrary.Common.BudgetOriginLOV.X" and ties the span to that entry.
    var span1 = new MVCViewSpan("CommonLibrary.Common.BudgetOriginLOV." + item.Value.BudgetOrigin.Value.ToString())
    {
        Controller = this,
        Id="spnGridAcqBudgetOriginSpan1_" + rowIdxPlannedAcquisitionsGrid,
        ValueNode = () => item.Value.BudgetOrigin,
        IsVisible=new DelegateValueWrapper<bool?>(() => item.Value.BudgetOrigin != null && !Equals(item.Value.BudgetOrigin, "")),
        ParentElement = gridAcqBudgetOriginColumnColumn,

    };

    // As with the description span, text is null unless both the row and its budget origin have
    // values.
    span1.Text = (item.HasValue && item.Value.BudgetOrigin.HasValue ? item.Value.BudgetOrigin : null);
    if(span1.Text is StringFormatValueWrapper)
    {
        var list1 = new List<object>();
        var format1 = span1.Text as StringFormatValueWrapper;
        foreach(var value in format1.Values)
        {
            list1.Add(new
            {
                Key = string.Empty,
                Value = (value.HasValue ? value.Value : string.Empty)
            });
        }
        span1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list1);
    }

        // An enabled budget origin node gets an identifier whose name equals this span's Id, such
        // as "spnGridAcqBudgetOriginSpan1_0" for the first row.
        if(item.HasValue && item.Value.BudgetOrigin != null && item.Value.BudgetOrigin.IsEnabled)
        {
            var acessorNodeId1 = new MVCViewElementNodeIdentifier(item.Value.BudgetOrigin);
            acessorNodeId1.Name = "spnGridAcqBudgetOriginSpan1_" + rowIdxPlannedAcquisitionsGrid;
            item.Value.BudgetOrigin.NodeId = acessorNodeId1;
        }

    return span1;
}

/// <summary>
/// Placeholder span that shows "-" in the budget origin cell under the opposite visibility
/// condition to the value span.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqBudgetOriginSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqBudgetOriginColumnColumn, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, Int32 rowIdxPlannedAcquisitionsGrid)
{
    var value1 = new StringValueWrapper("-");
    var span1 = new MVCViewSpan("Community.Tendering.OpportunityDetail.spnGridAcqBudgetOriginSpan2@")
    {
        Controller = this,
        Id="spnGridAcqBudgetOriginSpan2_" + rowIdxPlannedAcquisitionsGrid,
        IsVisible=new DelegateValueWrapper<bool?>(() => item.Value.BudgetOrigin == null || Equals(item.Value.BudgetOrigin, "")),
        ParentElement = gridAcqBudgetOriginColumnColumn,
		HelpText = value1,
		Title = value1,
		Text = value1,
    };
    if(span1.Text is StringFormatValueWrapper)
    {
        var list1 = new List<object>();
        var format1 = span1.Text as StringFormatValueWrapper;
        foreach(var value in format1.Values)
        {
            list1.Add(new
            {
                Key = string.Empty,
                Value = (value.HasValue ? value.Value : string.Empty)
            });
        }
        span1.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list1);
    }


    return span1;
}

/// <summary>
/// Builds the table that holds the total value cell; the row inside is created by
/// InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement.
/// </summary>
public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeGridAcqTotalValueColumnTotalValueTableElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqTotalValueColumnColumn, PlanedAcquisitionsSupplierQueryResultSetModelValueNode item, Int32 rowIdxPlannedAcquisitionsGrid)
{
    // The Id joins two prefixes and the row index, so row 3 gives
    // "tdGridAcqTotalValueColumn_tblTotalValueTable_3". ChildElements starts as an empty
    // collection so the row can be added below.
    var table1 = new MVCViewTable(null)
    {
        Controller = this,
        Id = "tdGridAcqTotalValueColumn_" + "tblTotalValueTable_" + rowIdxPlannedAcquisitionsGrid,
        CssClass="FenlalioGridValueTable PriceColumn",
        ParentElement = gridAcqTotalValueColumnColumn,
        ChildElements = new MVCViewElementCollection<MVCViewElement>(),
    };
        // The new table is passed as the row's parent, along with the same item and row index, so
        // the row's ids and values match this grid row.
        var row1 = InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowElement(table1, item, rowIdxPlannedAcquisitionsGrid);
        table1.ChildElements.Add(row1);

    return table1;
}
}
}
