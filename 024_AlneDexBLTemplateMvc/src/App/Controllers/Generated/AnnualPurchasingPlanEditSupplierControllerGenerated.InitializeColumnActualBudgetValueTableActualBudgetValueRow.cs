/*
 * Builds the nested table row that shows one acquisitions grid row's actual-budget value with its
 * currency code. The row builder calls three cell builders in a fixed order: numeric, currency and
 * no-data. Each cell builder then calls the builder for its single child element, passing down the
 * new parent, the same row node and the same row index. The row index is formatted into every
 * element Id, so each grid row gets its own set of Ids. Decimal places and the currency code are
 * read from the controller's current annual purchasing plan when the elements are built.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Extensions;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Conditions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.Templates;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Business;
using Fenlalio.CommonLibrary.MvcLib.Navigation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;

using AlneDex.Mvc.Community.App.Models;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.Mvc.Marketplace.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
  #region Controller generated code

    public abstract partial class AnnualPurchasingPlanEditSupplierControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditSupplierModel>
    {


#region tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow start

    /// <summary>
    /// Builds the table row for one grid row. It sets the row's controller, Id and parent, creates
    /// an empty cell collection, then builds and adds the numeric, currency and no-data cells in
    /// that order. The index is put into the Id's placeholder: index 3 gives
    /// "tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_3_trActualBudgetValueRow".
    /// Callers must pass a different index for each row, or elements in different rows will share
    /// Ids.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow newViewElementResult;
    
      // A fresh row object is created on every call, so two calls with the same index return two
      // separate rows with identical Ids.
      newViewElementResult = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
      newViewElementResult.Controller = this;
      newViewElementResult.Id = string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow", rowIdxTempAcqGrid);
      newViewElementResult.ParentElement = parent;
//--CustomCodeStart tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow
//--CustomCodeEnd tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow
    
    
      newViewElementResult.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
      // The new row is passed as the parent before the cell is added, so the cell already has its
      // parent when it builds its own child element. The other two cells follow the same pattern.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdNumericCell_1 = this.InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellElement(newViewElementResult, item, rowIdxTempAcqGrid);
      newViewElementResult.Cells.Add(tdNumericCell_1);

      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCurrencyCell_1 = this.InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowCurrencyCellElement(newViewElementResult, item, rowIdxTempAcqGrid);
      newViewElementResult.Cells.Add(tdCurrencyCell_1);

      // The no-data cell is added last, after the numeric and currency cells.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdNoDataCell_1 = this.InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNoDataCellElement(newViewElementResult, item, rowIdxTempAcqGrid);
      newViewElementResult.Cells.Add(tdNoDataCell_1);

      return newViewElementResult;
    }
#endregion tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow end

#region tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNumericCell start

    /// <summary>
    /// Builds the wide cell that holds the currency box. Its 98% width plus 1% for each of the
    /// other two cells makes 100% across the row. Its child collection holds exactly one element,
    /// the box from InitializeGridAcqValueInActualBudgetNumBoxElement.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNumericCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell newViewElementResult;
    
      newViewElementResult = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
      newViewElementResult.Controller = this;
      newViewElementResult.Id = string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNumericCell", rowIdxTempAcqGrid);
      newViewElementResult.Width = new System.Web.UI.WebControls.Unit("98%");
      newViewElementResult.ParentElement = parent;
//--CustomCodeStart tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNumericCell
//--CustomCodeEnd tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNumericCell
    
    
      newViewElementResult.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      // The box receives this cell as its parent along with the unchanged item and index.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox cbxGridAcqValueInActualBudgetNumBox_1 = this.InitializeGridAcqValueInActualBudgetNumBoxElement(newViewElementResult, item, rowIdxTempAcqGrid);
      newViewElementResult.ChildElements.Add(cbxGridAcqValueInActualBudgetNumBox_1);

      return newViewElementResult;
    }
#endregion tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNumericCell end

#region BusinessLine.App.AnnualPurchasingPlanEditSupplier.cbxGridAcqValueInActualBudgetNumBox start
#region Element group: Default, Template: MvcViewCurrencyBox

    /// <summary>
    /// Builds the read-only currency box bound to the row node's ExpectedValueActualBudget. The
    /// constructor takes a fixed key ending in "@". The Id and Name are the same and carry the row
    /// index, so index 0 gives "cbxGridAcqValueInActualBudgetNumBox_0". Help text and title are
    /// wrappers around empty strings. The value, the limits and the decimal settings come from the
    /// node and the current plan. The node gets an identifier only when the last condition holds.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeGridAcqValueInActualBudgetNumBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
    {
      Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextStringValueWrapper_1;
      Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleStringValueWrapper_2;
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox newViewElementResult;
      Fenlalio.CommonLibrary.MvcLib.Expressions.INumericValueWrapper cbxGridAcqValueInActualBudgetNumBoxValueNumericValueWrapper_3;
    
      newViewElementResult = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.App.AnnualPurchasingPlanEditSupplier.cbxGridAcqValueInActualBudgetNumBox@");
      newViewElementResult.Controller = this;
      newViewElementResult.Id = string.Format("cbxGridAcqValueInActualBudgetNumBox_{0}", rowIdxTempAcqGrid);
      newViewElementResult.Name = string.Format("cbxGridAcqValueInActualBudgetNumBox_{0}", rowIdxTempAcqGrid);
      helpTextStringValueWrapper_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
    
      newViewElementResult.HelpText = helpTextStringValueWrapper_1;
      titleStringValueWrapper_2 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
    
      newViewElementResult.Title = titleStringValueWrapper_2;
      // ValueNode is a lambda, so the budget node is looked up each time it is called, not
      // captured once. If item.Value changes later, the box follows the new node.
      newViewElementResult.ValueNode = () => item.Value.ExpectedValueActualBudget;
    
      newViewElementResult.CssClass = "FloatRightImportant";
      // Visibility is a delegate evaluated each time it is asked for. The box shows only when the
      // budget node exists and holds a value, and it is hidden for a null node or an empty one.
      // The null check comes first, so HasValue is never read on null. The currency span uses the
      // same condition, so the number and its currency code appear or disappear together.
      newViewElementResult.IsVisible = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(item.Value.ExpectedValueActualBudget != null && item.Value.ExpectedValueActualBudget.HasValue)));
      // Input is always disabled here, whatever the node's own IsEnabled flag says. That flag is
      // checked further down only to decide about the node identifier.
      newViewElementResult.IsEnabled = false;
      newViewElementResult.ParentElement = parent;
//--CustomCodeStart BusinessLine.App.AnnualPurchasingPlanEditSupplier.cbxGridAcqValueInActualBudgetNumBox
//--CustomCodeEnd BusinessLine.App.AnnualPurchasingPlanEditSupplier.cbxGridAcqValueInActualBudgetNumBox
    
    
      cbxGridAcqValueInActualBudgetNumBoxValueNumericValueWrapper_3 = item.Value.ExpectedValueActualBudget;
      // Unlike ValueNode, Value is assigned once from the node as it stands at build time.
      newViewElementResult.Value = cbxGridAcqValueInActualBudgetNumBoxValueNumericValueWrapper_3;
      // MinValue is copied only when the node, its MinValue wrapper and that wrapper's value all
      // exist. Otherwise the box's MinValue is left as it was.
      if (item.Value.ExpectedValueActualBudget != null && item.Value.ExpectedValueActualBudget.MinValue != null && item.Value.ExpectedValueActualBudget.MinValue.HasValue)
      {
        newViewElementResult.MinValue = item.Value.ExpectedValueActualBudget.MinValue;
      }

      // MaxValue follows the same rule as MinValue, and each limit is checked separately. For
      // example, a node with only a maximum sets MaxValue and leaves MinValue untouched.
      if (item.Value.ExpectedValueActualBudget != null && item.Value.ExpectedValueActualBudget.MaxValue != null && item.Value.ExpectedValueActualBudget.MaxValue.HasValue)
      {
        newViewElementResult.MaxValue = item.Value.ExpectedValueActualBudget.MaxValue;
      }

      // The current plan is dereferenced without a null check, so it must be loaded in the model
      // before any row is built.
      newViewElementResult.DecimalDigits = (this.Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces);
      newViewElementResult.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
      // The node identifier is attached only when the row node has a value, the budget node is not
      // null and that node reports itself enabled. If any of these fails, the node's NodeId is
      // left unchanged.
      if (item.HasValue && !object.ReferenceEquals(item.Value.ExpectedValueActualBudget, null) && item.Value.ExpectedValueActualBudget.IsEnabled)
      {
        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier cbxGridAcqValueInActualBudgetNumBoxValueNodeNodeID_4 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ExpectedValueActualBudget);
        // The identifier's Name uses the same format as the box's Name, so for index 2 both are
        // "cbxGridAcqValueInActualBudgetNumBox_2" and the node and the box share one per-row name.
        cbxGridAcqValueInActualBudgetNumBoxValueNodeNodeID_4.Name = string.Format("cbxGridAcqValueInActualBudgetNumBox_{0}", rowIdxTempAcqGrid);
        // The identifier is stored on the model node itself, so building the box also changes the
        // node passed in.
        item.Value.ExpectedValueActualBudget.NodeId = cbxGridAcqValueInActualBudgetNumBoxValueNodeNodeID_4;
      }



      return newViewElementResult;
    }



#endregion Element group: Default, Template: MvcViewCurrencyBox

#endregion BusinessLine.App.AnnualPurchasingPlanEditSupplier.cbxGridAcqValueInActualBudgetNumBox end

#region tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdCurrencyCell start

    /// <summary>
    /// Builds the narrow cell that holds the currency span. Its 1% width is set after the
    /// custom-code markers, and its child collection holds only the span from
    /// InitializeGridAcqValueInActualBudgetCurrencySpanElement.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowCurrencyCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell newViewElementResult;
    
      newViewElementResult = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
      newViewElementResult.Controller = this;
      newViewElementResult.Id = string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdCurrencyCell", rowIdxTempAcqGrid);
      newViewElementResult.ParentElement = parent;
//--CustomCodeStart tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdCurrencyCell
//--CustomCodeEnd tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdCurrencyCell
    
      newViewElementResult.Width = new System.Web.UI.WebControls.Unit("1%");
      newViewElementResult.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      // The span gets this cell as its parent, so its chain of parents leads back through this
      // cell to the row.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGridAcqValueInActualBudgetCurrencySpan_1 = this.InitializeGridAcqValueInActualBudgetCurrencySpanElement(newViewElementResult, item, rowIdxTempAcqGrid);
      newViewElementResult.ChildElements.Add(spnGridAcqValueInActualBudgetCurrencySpan_1);

      return newViewElementResult;
    }
#endregion tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdCurrencyCell end

#region spnGridAcqValueInActualBudgetCurrencySpan_{0} start
#region Element group: Default, Template: MVCViewSpan

    /// <summary>
    /// Builds the span that shows the plan's currency code after a single space, with the CSS class
    /// PaddingLeft3. It is visible under the same condition as the currency box. When its Text
    /// turns out to be a StringFormatValueWrapper, the span also gets a data-sentencevalues
    /// attribute listing the text's parts.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqValueInActualBudgetCurrencySpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan newViewElementResult;
      // This list is created and filled only inside the StringFormatValueWrapper branch below, and
      // is not used otherwise.
      System.Collections.Generic.List<System.Object> spnGridAcqValueInActualBudgetCurrencySpanTextStringBuilderValsAttributesSentenceValues_1;
    
      newViewElementResult = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
      newViewElementResult.Controller = this;
      newViewElementResult.Id = string.Format("spnGridAcqValueInActualBudgetCurrencySpan_{0}", rowIdxTempAcqGrid);
      newViewElementResult.CssClass = "PaddingLeft3";
      newViewElementResult.IsVisible = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => new System.Nullable<bool>(item.Value.ExpectedValueActualBudget != null && item.Value.ExpectedValueActualBudget.HasValue)));
      newViewElementResult.ParentElement = parent;
      // Text is built from two parts in order: a constant single space, then the plan's
      // CurrencyCode wrapper. For a code such as "EUR", the joined text is " EUR". The plan is
      // read here without a null check, as for the decimal digits.
      newViewElementResult.Text = (new Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper()
      {
        Values = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>> {
                   new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" "), this.Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode}});
      // The attribute is built only if Text is a StringFormatValueWrapper at run time. Otherwise
      // the span has no data-sentencevalues attribute.
      if (newViewElementResult.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
      {
        spnGridAcqValueInActualBudgetCurrencySpanTextStringBuilderValsAttributesSentenceValues_1 = new System.Collections.Generic.List<System.Object>();
        Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper spnGridAcqValueInActualBudgetCurrencySpanTextSFS_2 = newViewElementResult.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
        foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> spnGridAcqValueInActualBudgetCurrencySpanTextStringBuilderValsAttributesSentenceValuesObj_2 in spnGridAcqValueInActualBudgetCurrencySpanTextSFS_2.Values)
        {
          // Each wrapped value becomes an anonymous pair with an empty Key. Its Value is the
          // wrapper's string, or an empty string when the wrapper has no value, so the list always
          // has exactly one entry per wrapped value. For example, a space wrapper and an empty
          // currency wrapper give two entries, " " and "".
          spnGridAcqValueInActualBudgetCurrencySpanTextStringBuilderValsAttributesSentenceValues_1.Add(new {Key = string.Empty , Value = spnGridAcqValueInActualBudgetCurrencySpanTextStringBuilderValsAttributesSentenceValuesObj_2.HasValue ? spnGridAcqValueInActualBudgetCurrencySpanTextStringBuilderValsAttributesSentenceValuesObj_2.Value : string.Empty});
        }

        // The attribute holds the values as they were when the span was built. Later changes to
        // the plan's currency code do not update it.
        newViewElementResult.Attributes["data-sentencevalues"] = spnGridAcqValueInActualBudgetCurrencySpanTextStringBuilderValsAttributesSentenceValues_1.SerializeToHtmlAttribute();
      }



//--CustomCodeStart spnGridAcqValueInActualBudgetCurrencySpan_{0}
//--CustomCodeEnd spnGridAcqValueInActualBudgetCurrencySpan_{0}
    
      
      return newViewElementResult;
    }



#endregion Element group: Default, Template: MVCViewSpan
#endregion spnGridAcqValueInActualBudgetCurrencySpan_{0} end

#region tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNoDataCell start

    /// <summary>
    /// Builds the last narrow cell, also 1% wide. It holds exactly one span from
    /// InitializeGridAcqValueInActualBudgetSpan2Element, built with the same parent, item and index
    /// pattern as the other cells.
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNoDataCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
    {
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell newViewElementResult;
    
      newViewElementResult = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
      newViewElementResult.Controller = this;
      newViewElementResult.Id = string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNoDataCell", rowIdxTempAcqGrid);
      newViewElementResult.ParentElement = parent;
//--CustomCodeStart tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNoDataCell
//--CustomCodeEnd tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNoDataCell
    
      newViewElementResult.Width = new System.Web.UI.WebControls.Unit("1%");
      newViewElementResult.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
      // As in the other cells, the child is created with this cell as its parent and then added,
      // so the cell has exactly one child element.
      Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnGridAcqValueInActualBudgetSpan2_1 = this.InitializeGridAcqValueInActualBudgetSpan2Element(newViewElementResult, item, rowIdxTempAcqGrid);
      newViewElementResult.ChildElements.Add(spnGridAcqValueInActualBudgetSpan2_1);

      return newViewElementResult;
    }
#endregion tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNoDataCell end

#endregion Controller generated code
  }
}
