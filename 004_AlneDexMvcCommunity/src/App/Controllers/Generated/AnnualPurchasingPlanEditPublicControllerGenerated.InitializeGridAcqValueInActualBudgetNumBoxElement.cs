/*
 * Builds the per-row view elements of an acquisitions grid from one row's model node. The pieces
 * are a read-only currency box for the expected value against the actual budget, a table cell
 * holding a span with the plan's currency code, a cell holding a dash span for rows without that
 * value, and a span showing a translated Yes or No for the future-budget flag. Every method takes
 * a parent element, the row node and a row index, and appends the index to the element ids so that
 * elements from different rows stay apart. Visibility is held in delegates that read the row node
 * when they are invoked, which lets the value elements and the dash span show in turn. Where a row
 * field's node is enabled, that node is given an identifier named after the element that displays
 * it.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ModelState;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.App.Models;
using AlneDex.Mvc.Community.App.Controllers;

namespace AlneDex.Mvc.Community.App.Controllers.Generated
{
    using m = AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel;
    
    public abstract partial class AnnualPurchasingPlanEditPublicControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.App.Models.AnnualPurchasingPlanEditPublicModel>
    {
        /// <summary>
        /// Builds the read-only currency box for one row, e.g. row index 3 gives Id and Name
        /// "cbxGridAcqValueInActualBudgetNumBox_3". Its value, bounds and precision are filled in
        /// after construction, and the row's node is then linked back to the box.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeGridAcqValueInActualBudgetNumBoxElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // One empty string wrapper serves as both the help text and the title of the box.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelValueWrapper142908 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxGridAcqValueInActualBudgetNumBox1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox(ScreenCode + ".cbxGridAcqValueInActualBudgetNumBox@")
            {
                Controller = this,
                Id = string.Format("cbxGridAcqValueInActualBudgetNumBox_{0}", rowIdxTempAcqGrid), 
                Name = string.Format("cbxGridAcqValueInActualBudgetNumBox_{0}", rowIdxTempAcqGrid),
                ValueNode = delegate ()
{
    // The delegate reads the node from the row each time it is invoked, so it reflects the row's
    // state at that moment and not only at construction.
    return item.Value.ExpectedValueActualBudget;
}
,
                CssClass = "FloatRightImportant",
                IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.ExpectedValueActualBudget != null && item.Value.ExpectedValueActualBudget.HasValue)),
                IsEnabled = false,
                ParentElement = parent,
                HelpText = labelValueWrapper142908,
                Title = labelValueWrapper142908
            }
            // Visibility was set above so that the box shows only when the row has an expected
            // value; the dash span built further down uses the opposite condition.
            ;
            // The row's node is cast to a numeric wrapper and used directly as the box value. If
            // the node is null, the cast yields null.
            _cbxGridAcqValueInActualBudgetNumBox1.Value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.INumericValueWrapper)(item.Value.ExpectedValueActualBudget));
            // The minimum is copied only when the node exists, its MinValue wrapper exists and
            // that wrapper holds a value. Otherwise the box keeps whatever minimum it already had.
            if (((item.Value.ExpectedValueActualBudget != null) && (item.Value.ExpectedValueActualBudget.MinValue != null)) && ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(item.Value.ExpectedValueActualBudget.MinValue)).HasValue)
            {
                // The cast makes MinValue resolve to the member declared on NodeBase<INode>, not
                // to any member of that name on the node's own type.
                _cbxGridAcqValueInActualBudgetNumBox1.MinValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<INode>)(item.Value.ExpectedValueActualBudget)).MinValue;
            }
            
            // The same three checks as for the minimum guard the maximum.
            if (((item.Value.ExpectedValueActualBudget != null) && (item.Value.ExpectedValueActualBudget.MaxValue != null)) && ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)(item.Value.ExpectedValueActualBudget.MaxValue)).HasValue)
            {
                // As with the minimum, MaxValue is read through the NodeBase<INode> cast.
                _cbxGridAcqValueInActualBudgetNumBox1.MaxValue = ((Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<INode>)(item.Value.ExpectedValueActualBudget)).MaxValue;
            }
            
            // The precision comes from the current annual plan, not from the row, so every row
            // uses the plan's number of decimal places.
            _cbxGridAcqValueInActualBudgetNumBox1.DecimalDigits = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<short?>)(Model.CurrentAnnualPurchasingPlan.Value.DecimalPlaces));
            // The decimal-digit setting is marked fixed for every row, whatever the plan or row
            // holds.
            _cbxGridAcqValueInActualBudgetNumBox1.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
            // The node is linked only when the row has a value, the field node exists and the node
            // is enabled. This runs separately from the box's own IsEnabled, which is false.
            if ((item.HasValue && (item.Value.ExpectedValueActualBudget != null)) && item.Value.ExpectedValueActualBudget.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nodeId7 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.ExpectedValueActualBudget);
                // The identifier's name equals the box's Id and Name for this row, which pairs the
                // node with this row's element.
                _nodeId7.Name = string.Format("cbxGridAcqValueInActualBudgetNumBox_{0}", rowIdxTempAcqGrid);
                // This assignment changes the model node itself, not only the view element.
                item.Value.ExpectedValueActualBudget.NodeId = _nodeId7;
            }
            
            return _cbxGridAcqValueInActualBudgetNumBox1;
        }
        
        /// <summary>
        /// Builds a 1%-wide cell and puts the currency-code span into it. The cell's Id embeds the
        /// row index in the middle, e.g.
        /// "..._tblActualBudgetValueTable_3_trActualBudgetValueRow_tdCurrencyCell".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowCurrencyCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_trActualBudgetValueRow_tdCurrencyCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdCurrencyCell", rowIdxTempAcqGrid), 
                Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("1%"))),
                ParentElement = parent
            }
            ;
            // The child collection is created before the span is built and added, so the Add below
            // has a collection to go into.
            _tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_trActualBudgetValueRow_tdCurrencyCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell is passed as the span's parent, so the span's ParentElement points back to
            // this cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _gridAcqValueInActualBudgetCurrencySpanspnGridAcqValueInActualBudgetCurrencySpanElement4636 = InitializeGridAcqValueInActualBudgetCurrencySpanElement(_tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_trActualBudgetValueRow_tdCurrencyCell1, item, rowIdxTempAcqGrid);
            _tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_trActualBudgetValueRow_tdCurrencyCell1.ChildElements.Add(_gridAcqValueInActualBudgetCurrencySpanspnGridAcqValueInActualBudgetCurrencySpanElement4636);
            return _tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_trActualBudgetValueRow_tdCurrencyCell1;
        }
        
        /// <summary>
        /// Builds the span that follows the currency box. It has the same visibility test as the
        /// box, so the code shows only when an expected value exists.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqValueInActualBudgetCurrencySpanElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnGridAcqValueInActualBudgetCurrencySpan1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnGridAcqValueInActualBudgetCurrencySpan_{0}", rowIdxTempAcqGrid), 
                CssClass = "PaddingLeft3",
                IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.ExpectedValueActualBudget != null && item.Value.ExpectedValueActualBudget.HasValue)),
                ParentElement = parent
            }
            ;
            // The text is assembled from two parts: a single space, then the current plan's
            // currency code. The space separates the code from the amount shown before it.
            _spnGridAcqValueInActualBudgetCurrencySpan1.Text = new StringBuilderValueWrapper()
			{
			    Values = new CustomList<IValueWrapper<string>>( new IValueWrapper<string>[] 
			    { 
			        new StringValueWrapper(" "), 
			        Model.CurrentAnnualPurchasingPlan.Value.CurrencyCode
			    } ),
			};;
            // The block runs only when Text is a StringFormatValueWrapper. It then records each
            // part of the text in a data-sentencevalues attribute.
            if (_spnGridAcqValueInActualBudgetCurrencySpan1.Text is StringFormatValueWrapper)
            {
                List<object> _sentencevaluesTemp = new List<object>();;
                StringFormatValueWrapper _wrapperTemp = ((StringFormatValueWrapper)(_spnGridAcqValueInActualBudgetCurrencySpan1.Text));
                foreach (IValueWrapper<string> valueTemp in _wrapperTemp.Values)
                {
                    // Each entry holds an empty origin and the part's value, and a part without a
                    // value gives an empty string. For example, parts " " and an unset code
                    // produce [{origin:"",value:" "},{origin:"",value:""}].
                    _sentencevaluesTemp.Add(new { origin = string.Empty, value = (valueTemp.HasValue ? valueTemp.Value : string.Empty) });
                }
                
                // The list is serialized to JSON in a form meant for an HTML attribute value.
                _spnGridAcqValueInActualBudgetCurrencySpan1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentencevaluesTemp);
            }
            
            return _spnGridAcqValueInActualBudgetCurrencySpan1;
        }
        
        /// <summary>
        /// Builds the 1%-wide no-data cell that sits beside the currency cell and holds the dash
        /// span. Its Id follows the same row-indexed pattern as the currency cell.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqValueInAcbudgettualBudgetColumnActualBudgetValueTableActualBudgetValueRowNoDataCellElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_trActualBudgetValueRow_tdNoDataCell5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_{0}_trActualBudgetValueRow_tdNoDataCell", rowIdxTempAcqGrid), 
                Width = ((System.Web.UI.WebControls.Unit)(new System.Web.UI.WebControls.Unit("1%"))),
                ParentElement = parent
            }
            ;
            _tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_trActualBudgetValueRow_tdNoDataCell5.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span receives this cell as its parent and the same row and index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _gridAcqValueInActualBudgetSpan2spnGridAcqValueInActualBudgetSpan2Element3886 = InitializeGridAcqValueInActualBudgetSpan2Element(_tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_trActualBudgetValueRow_tdNoDataCell5, item, rowIdxTempAcqGrid);
            _tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_trActualBudgetValueRow_tdNoDataCell5.ChildElements.Add(_gridAcqValueInActualBudgetSpan2spnGridAcqValueInActualBudgetSpan2Element3886);
            return _tdGridAcqValueInAcbudgettualBudgetColumn_tblActualBudgetValueTable_trActualBudgetValueRow_tdNoDataCell5;
        }
        
        /// <summary>
        /// Builds the dash shown in place of a value. Its visibility condition is the exact
        /// negation of the one used by the currency box and the currency span, so for a given row
        /// either the amount or the dash is visible, never both.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqValueInActualBudgetSpan2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            // A single "-" wrapper is reused for the help text, the title and the displayed text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper valueWrapper142936 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _gridAcqValueInActualBudgetSpan2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(ScreenCode + ".spnGridAcqValueInActualBudgetSpan2@")
            {
                Controller = this,
                Id = string.Format("spnGridAcqValueInActualBudgetSpan2_{0}", rowIdxTempAcqGrid), 
                CssClass = "FloatRightImportant",
                IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.ExpectedValueActualBudget == null || !item.Value.ExpectedValueActualBudget.HasValue)),
                ParentElement = parent,
                HelpText = valueWrapper142936,
                Title = valueWrapper142936,
                Text = valueWrapper142936
            }
            ;
            // Text was set to a StringValueWrapper above, so this block runs only if that wrapper
            // is also a StringFormatValueWrapper. It fills data-sentencevalues the same way as the
            // currency span.
            if (_gridAcqValueInActualBudgetSpan2.Text is StringFormatValueWrapper)
            {
                List<object> _sentencevaluesTemp = new List<object>();;
                StringFormatValueWrapper _wrapperTemp = ((StringFormatValueWrapper)(_gridAcqValueInActualBudgetSpan2.Text));
                foreach (IValueWrapper<string> valueTemp in _wrapperTemp.Values)
                {
                    _sentencevaluesTemp.Add(new { origin = string.Empty, value = (valueTemp.HasValue ? valueTemp.Value : string.Empty) });
                }
                
                // The attribute holds the parts as JSON encoded for HTML.
                _gridAcqValueInActualBudgetSpan2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentencevaluesTemp);
            }
            
            return _gridAcqValueInActualBudgetSpan2;
        }
        
        /// <summary>
        /// Builds the span showing whether future budget is required. Its parent comes in as the
        /// grid column element, and its Id is suffixed with the row index like the others.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqFutureBudgetSpan1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement gridAcqFutureBudgetColumnColumn, AlneDex.Mvc.Community.App.Models.AcquisitionsSupplierSearchQueryResultSetModelValueNode item, int rowIdxTempAcqGrid)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnGridAcqFutureBudgetSpan1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = string.Format("spnGridAcqFutureBudgetSpan1_{0}", rowIdxTempAcqGrid), 
                ValueNode = delegate ()
{
    // The delegate returns the row's flag node when invoked.
    return item.Value.FutureBudgetRequired;
}
,
                IsVisible = new DelegateValueWrapper<bool?>(() => (item.Value.FutureBudgetRequired != null && item.Value.FutureBudgetRequired.HasValue)),
                ParentElement = gridAcqFutureBudgetColumnColumn
            }
            // The span is visible only when the flag node exists and has a value. Unlike the text
            // choice below, this test does not check item.HasValue.
            ;
            // The text is picked only when the row has a value and the flag node exists and holds
            // a value. A true flag gives a translated label under "Global.Actions.Yes" with "Yes"
            // as its default, and false gives "Global.Actions.No" with "No". In every other case
            // Text is null.
            _spnGridAcqFutureBudgetSpan1.Text = ((item.HasValue && (item.Value.FutureBudgetRequired != null) && (item.Value.FutureBudgetRequired.HasValue)) ? (item.Value.FutureBudgetRequired.Value.Value ? new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
{
    ScreenCode = "Global.Actions.Yes", ScopeCode = SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("Yes")
}
 : new Fenlalio.CommonLibrary.MvcBase.ValueWrappers.TranslatorValueWrapper()
{
    ScreenCode = "Global.Actions.No", ScopeCode = SentenceTypeDataContract.Label, DefaultValue = new StringValueWrapper("No")
}
) : null);
            // With a null or translated text, this block runs only if that wrapper is a
            // StringFormatValueWrapper.
            if (_spnGridAcqFutureBudgetSpan1.Text is StringFormatValueWrapper)
            {
                List<object> _sentencevaluesTemp = new List<object>();;
                StringFormatValueWrapper _wrapperTemp = ((StringFormatValueWrapper)(_spnGridAcqFutureBudgetSpan1.Text));
                foreach (IValueWrapper<string> valueTemp in _wrapperTemp.Values)
                {
                    _sentencevaluesTemp.Add(new { origin = string.Empty, value = (valueTemp.HasValue ? valueTemp.Value : string.Empty) });
                }
                
                _spnGridAcqFutureBudgetSpan1.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentencevaluesTemp);
            }
            
            // The flag node is linked under the same conditions as the currency box: the row has a
            // value, the node exists and the node is enabled.
            if ((item.HasValue && item.Value.FutureBudgetRequired != null) && item.Value.FutureBudgetRequired.IsEnabled)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nodeId11 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.FutureBudgetRequired);
                // The name matches the span's Id for this row.
                _nodeId11.Name = string.Format("spnGridAcqFutureBudgetSpan1_{0}", rowIdxTempAcqGrid);
                item.Value.FutureBudgetRequired.NodeId = _nodeId11;
            }
            
            // The caller attaches the returned span; this method does not add it to the parent's
            // children.
            return _spnGridAcqFutureBudgetSpan1;
        }
    }
}
