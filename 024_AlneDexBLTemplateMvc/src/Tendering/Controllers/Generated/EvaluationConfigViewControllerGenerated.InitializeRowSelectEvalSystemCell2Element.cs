/*
 * Builds, for one row of the evaluation-items repeater, part of a tree of view elements. The tree
 * holds a field cell with a span for the evaluation system name, an empty validation cell, and a
 * variables row that shows only under certain conditions and holds one wide cell with a line break
 * and the variables grid. Each Initialize method creates its element, links it to this controller,
 * gives it an id that includes the row index, and records its parent. Container methods then call
 * the next Initialize method with the same item and row index and add the result to their child
 * collection. Because every id includes the row index, elements in different repeater rows keep
 * distinct ids.
 */
#pragma warning disable
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.Settings;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

public   abstract partial class EvaluationConfigViewControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigViewModel>
{
    /// <summary>
    /// Creates the second cell of the select-evaluation-system row, with CSS class "Field"; for row
    /// index 2 the id becomes "trRowSelectEvalSystem_2_tdCell2".
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeRowSelectEvalSystemCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
    {
        //<span type="staticData">
        var obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null);
        obj.Controller = this;
        obj.Id = string.Format("trRowSelectEvalSystem_{0}_tdCell2", rowIdxRepeaterEvaluationItems);
        obj.CssClass = "Field";
        obj.ParentElement = parent;
        var r = obj;
        //</span>
        //<span type="container">
        r.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        // The cell passes itself as parent, so the span's ParentElement refers back to this cell.
        var rObj1 = InitializeEvaluationSystemNameElement(r, item, rowIdxRepeaterEvaluationItems);
        r.ChildElements.Add(rObj1);
        //</span>
        return r;
    }

    /// <summary>
    /// Creates the span that shows the item's evaluation system name; for row index 0 its id is
    /// "spnEvaluationSystemName_0".
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeEvaluationSystemNameElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
    {
        //<span type="staticData">
        var obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null);
        obj.Controller = this;
        obj.Id = string.Format("spnEvaluationSystemName_{0}", rowIdxRepeaterEvaluationItems);
        obj.ParentElement = parent;
        var r = obj;
        //</span>
        //<span type="databinding">
        r.Text = (item.HasValue && item.Value.EvaluationSystemName.HasValue) ? item.Value.EvaluationSystemName : null;
        // When the bound text is a format wrapper, its parameter values are also written to a
        // data-sentencevalues attribute, so the page gets each value next to the text.
        if (r.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
        {
            var stringFomatValueWrapper = r.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
            var setSentencesValues = new List<object>();
            foreach (var sfwParamW in stringFomatValueWrapper.Values)
            {
                // Each entry has an empty Key, and a parameter without a value becomes an empty
                // string; with two parameters where the second is unset, the list is [{Key "",
                // Value v1}, {Key "", Value ""}].
                setSentencesValues.Add(new { Key = string.Empty, Value = sfwParamW.HasValue ? sfwParamW.Value : string.Empty });
            }
            r.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(setSentencesValues);
        }
        //</span>
        return r;
    }

    /// <summary>
    /// Creates the third cell with CSS class "Validation"; it gets no child elements here.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeRowSelectEvalSystemCell3Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
    {
        //<span type="staticData">
        var obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null);
        obj.Controller = this;
        obj.Id = string.Format("trRowSelectEvalSystem_{0}_tdCell3", rowIdxRepeaterEvaluationItems);
        obj.CssClass = "Validation";
        obj.ParentElement = parent;
        var r = obj;
        //</span>
        return r;
    }

    /// <summary>
    /// Creates the row that holds the item's variables; its id has the form "trRowVariables_{row}".
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeRowVariablesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
    {
        //<span type="staticData">
        var obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null);
        obj.Controller = this;
        obj.Id = string.Format("trRowVariables_{0}", rowIdxRepeaterEvaluationItems);
        // Visibility is a delegate, so the condition is evaluated each time it is read and not
        // when the row is built. The row is visible only if all of these hold: the variables node
        // is flagged visible; it has a value with at least one child node; the current
        // evaluation's definition type is Simple, or is set to another type while the evaluation
        // method is Formula; and the item's system identifier has a value that is not the empty
        // string.
        obj.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => { return ((item.Value.Variables.IsVisible == true) && (item.Value.Variables.HasValue && (item.Value.Variables.Value.ChildNodesCount > 0)) && ((Model.CurrentEval.Value.DefinitionType.HasValue && object.Equals(Model.CurrentEval.Value.DefinitionType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract.Simple)) || (Model.CurrentEval.Value.DefinitionType.HasValue && !object.Equals(Model.CurrentEval.Value.DefinitionType.Value, AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigDefinitionTypeDataContract.Simple) && (Model.CurrentEval.Value.EvaluationMethod.HasValue && object.Equals(Model.CurrentEval.Value.EvaluationMethod.Value, AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigMethodDataContract.Formula)))) && (item.Value.EvaluationSystemIdentifier.HasValue && !object.Equals(item.Value.EvaluationSystemIdentifier.Value, ""))); });
        obj.ParentElement = parent;
        var r = obj;
        //</span>
        //<span type="container">
        r.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
        // The row has a single cell, which spans the columns of the other rows.
        var rObj1 = InitializeRowVariablesCell1Element(r, item, rowIdxRepeaterEvaluationItems);
        r.Cells.Add(rObj1);
        //</span>
        return r;
    }

    /// <summary>
    /// Creates the only cell of the variables row, spanning three columns, with a break element
    /// followed by the variables grid.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeRowVariablesCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
    {
        //<span type="staticData">
        var obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null);
        obj.Controller = this;
        obj.Id = string.Format("trRowVariables_{0}_tdCell1", rowIdxRepeaterEvaluationItems);
        obj.ParentElement = parent;
        obj.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
        var r = obj;
        //</span>
        //<span type="container">
        r.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        var rObj1 = InitializeRowVariablesCell1br1Element(r, item, rowIdxRepeaterEvaluationItems);
        r.ChildElements.Add(rObj1);
        // The grid is added after the break, so child order puts the break above the grid.
        var rObj2 = InitializeVariablesGridElement(r, item, rowIdxRepeaterEvaluationItems);
        r.ChildElements.Add(rObj2);
        //</span>
        //<span type="staticData">
        r.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(3);
        //</span>
        return r;
    }

    /// <summary>
    /// Creates the line break at the top of the variables cell; for row index 1 its id is
    /// "trRowVariables_1_tdCell1_brkbr1".
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeRowVariablesCell1br1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item, int rowIdxRepeaterEvaluationItems)
    {
        //<span type="staticData">
        var obj = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline((string)null);
        obj.Controller = this;
        obj.Id = string.Format("trRowVariables_{0}_tdCell1_brkbr1", rowIdxRepeaterEvaluationItems);
        obj.ParentElement = parent;
        var r = obj;
        //</span>
        return r;
    }
}
}
#pragma warning restore
