/*
 * Builds, for one row of the planned acquisitions grid, the view elements that show that row's
 * expected total value: a read-only currency box, a narrow cell holding a currency-code span, and
 * a wide cell holding a "-" span. Every builder takes the parent element, the row's result-set
 * node and the row index, and puts the index into element ids so that each row gets distinct ids.
 * The box and the currency span are visible only when ExpectedTotalValue exists and has a value,
 * and the "-" span uses the exact opposite test, so in any row exactly one of the two is visible.
 * Each cell builder creates its span with the cell as parent and adds it as the cell's only child.
 */
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents class SearchPlannedAcquisitionsSupportControllerGenerated.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("vmmg", "1.0.0.0")]
    public abstract partial class SearchPlannedAcquisitionsSupportControllerGenerated : global::AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
    {
        /// <summary>
        /// Creates the disabled currency box for one row. Its Id and Name are the same row-indexed
        /// string, for example "cbxGridAcqTotalValueNumBox_3" for row 3. It reads
        /// ExpectedTotalValue both eagerly, for Value, bounds and NodeId, and lazily, through the
        /// ValueNode and IsVisible delegates.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("vmmg", "1.0.0.0")]
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox InitializeGridAcqTotalValueNumBoxElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            // This empty wrapper is shared by HelpText and Title below, so the box has no help
            // text and no title.
            var emptyValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            var ret = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox("BusinessLine.Tendering.SearchPlannedAcquisitions.cbxGridAcqTotalValueNumBox@"){
                    Controller = this
                    , 
                    Id = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxPlannedAcquisitionsGrid)
                    , 
                    Name = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxPlannedAcquisitionsGrid)
                    , 
                    ValueNode = (() => 
                    {
                        // The delegate is evaluated when it is called, not here, so it returns
                        // whatever ExpectedTotalValue node item.Value holds at that time.
                        return ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue;
                        
                    }
                    )
                    , 
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
                    {
                        // The && short-circuits, so a null node gives false without reading
                        // HasValue. A node that exists but has no value also hides the box.
                        return ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue != null && ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue.HasValue;
                        
                    }
                    )
                    , 
                    IsEnabled = false
                    , 
                    ParentElement = parent
                    , 
                    HelpText = emptyValue
                    , 
                    Title = emptyValue
                };
            // Value is assigned once at build time from the same node that ValueNode later
            // re-reads through its delegate.
            ret.Value = ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue;
            // The minimum is copied only when the node exists and its MinValue is non-null and has
            // a value. Otherwise ret.MinValue is left untouched.
            if (((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue != null && ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue.MinValue != null && ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue.MinValue.HasValue)
            {
                ret.MinValue = ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue.MinValue;
            }
            // The maximum follows the same rule as the minimum, checked on its own, so a row may
            // get a minimum with no maximum, or the reverse.
            if (((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue != null && ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue.MaxValue != null && ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue.MaxValue.HasValue)
            {
                ret.MaxValue = ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue.MaxValue;
            }
            // The number of decimal digits comes from the current year's annual purchasing plan on
            // the controller's model, not from the row, so every row gets the same digit count. A
            // null plan value throws here.
            ret.DecimalDigits = ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanModelGenerated)this.Model.CurrentYearAnnualPurchasingPlan.Value).DecimalPlaces;
            // The fixed-decimal flag is a constant true wrapper, so it is the same for every row.
            ret.FixedDecimalDigits = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
            // Only this condition checks item.HasValue first. When the row's node exists and is
            // enabled, a node identifier named exactly like the box's Name is written back onto
            // the model node, which ties that node to this row's box. A disabled node gets no new
            // NodeId.
            if (item.HasValue && item.Value.ExpectedTotalValue != null && ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue.IsEnabled)
            {
                var generatedNodeId = new global::Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue);
                generatedNodeId.Name = string.Format("cbxGridAcqTotalValueNumBox_{0}", rowIdxPlannedAcquisitionsGrid);
                ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue.NodeId = generatedNodeId;
            }
            // The box is not added to parent.ChildElements here. Linking is left to the caller, in
            // the way the cell builders below add their spans.
            return ret;
        }
        
        /// <summary>
        /// Creates the 1%-wide cell that holds the currency-code span. For row 3 its id is
        /// "tdGridAcqTotalValueColumn_tblTotalValueTable_3_trTotalValueRow_tdCurrencyCell".
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("vmmg", "1.0.0.0")]
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowCurrencyCellElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            var ret = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this, 
                    Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdCurrencyCell", rowIdxPlannedAcquisitionsGrid), 
                    Width = new System.Web.UI.WebControls.Unit("1%"), 
                    ParentElement = parent
                };
            // A new collection is assigned before Add, so the cell ends up with exactly the one
            // span built below.
            ret.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell itself is passed as the parent, so the span's ParentElement points at this
            // cell.
            var InitializeGridAcqTotalValueCurrencySpan = this.InitializeGridAcqTotalValueCurrencySpanElement(ret, item, rowIdxPlannedAcquisitionsGrid);
            ret.ChildElements.Add(InitializeGridAcqTotalValueCurrencySpan);
            return ret;
        }
        
        /// <summary>
        /// Creates the span that shows the procedure's currency code after the value. It has the
        /// CSS class "PaddingLeft3" and is visible under the same condition as the currency box.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("vmmg", "1.0.0.0")]
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqTotalValueCurrencySpanElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            var ret = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan() {
                    Controller = this, 
                    Id = string.Format("spnGridAcqTotalValueCurrencySpan_{0}", rowIdxPlannedAcquisitionsGrid), 
                    CssClass = "PaddingLeft3", 
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
                    {
                        // Same test as the box's IsVisible delegate. If the two are changed
                        // separately, a currency code could appear with no number next to it, or
                        // the other way round.
                        return ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue != null && ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue.HasValue;
                        
                    }
                    )
                    , 
                    ParentElement = parent
                };
            // Text
            ret.Text = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringBuilderValueWrapper
                {
                    // The text is built from two parts: a literal space, then
                    // ProcedureLocalizationCurrencyCode from the model's current dossier, which is
                    // read through the cast to the generated dossier model. A null dossier value
                    // throws when this line runs.
                    Values = new global::Fenlalio.CommonLibrary.Collections.CustomList<global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>>(new global::Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>[]{new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(" "), ((global::AlneDex.Mvc.Marketplace.Tendering.Models.Generated.BuyerDossierModelGenerated)((global::AlneDex.BLTemplate.Mvc.Tendering.Models.Generated.ProcedureEditModelGenerated)this.Model).CurrentDossier.Value).ProcedureLocalizationCurrencyCode})
                };
            // SentencePlaceholders
            if (ret.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper)
            {
                // This block runs only when Text is a StringFormatValueWrapper. Each of its values
                // becomes an entry whose placeholder is empty and whose value is the wrapped
                // string, or empty when the wrapper has no value.
                var param = new List<object>();
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    // Example: values "a" and one with no value give [{placeholder:"", value:"a"},
                    // {placeholder:"", value:""}].
                    param.Add(new
                    {
                        placeholder = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }
                // The list is serialized through JsonHelper.SerializeToHtmlAttribute into the
                // data-sentencevalues attribute, and any earlier value under that key is replaced.
                ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(param);
            }
            return ret;
        }
        
        /// <summary>
        /// Creates the 98%-wide cell that holds the "-" span. Only the last id segment differs from
        /// the currency cell's id, for example "..._3_trTotalValueRow_tdNoDataCell" for row 3.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("vmmg", "1.0.0.0")]
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeGridAcqTotalValueColumnTotalValueTableTotalValueRowNoDataCellElement(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            var ret = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() {
                    Controller = this, 
                    Id = string.Format("tdGridAcqTotalValueColumn_tblTotalValueTable_{0}_trTotalValueRow_tdNoDataCell", rowIdxPlannedAcquisitionsGrid), 
                    Width = new System.Web.UI.WebControls.Unit("98%"), 
                    ParentElement = parent
                };
            // As in the currency cell, a new collection makes the "-" span the cell's only child.
            ret.ChildElements = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var InitializeGridAcqTotalValueSpan2 = this.InitializeGridAcqTotalValueSpan2Element(ret, item, rowIdxPlannedAcquisitionsGrid);
            ret.ChildElements.Add(InitializeGridAcqTotalValueSpan2);
            return ret;
        }
        
        /// <summary>
        /// Creates the span that stands in for a missing total value. The "-" wrapper serves as its
        /// Text, HelpText and Title.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("vmmg", "1.0.0.0")]
        public virtual global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeGridAcqTotalValueSpan2Element(global::Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, global::AlneDex.Mvc.Marketplace.App.Models.AcquisitionsSearchForProceduresQueryResultSetModelValueNode item, int rowIdxPlannedAcquisitionsGrid)
        {
            var emptyValue = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("-");
            var ret = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.SearchPlannedAcquisitions.spnGridAcqTotalValueSpan2@"){
                    Controller = this
                    , 
                    Id = string.Format("spnGridAcqTotalValueSpan2_{0}", rowIdxPlannedAcquisitionsGrid)
                    , 
                    IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => 
                    {
                        // This is the exact negation of the box's visibility test: true when the
                        // node is null or has no value. Because of the short-circuit ||, a null
                        // node never reaches HasValue.
                        return ((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue == null || !((global::AlneDex.Mvc.Marketplace.App.Models.Generated.AcquisitionsSearchForProceduresQueryResultSetModelGenerated)item.Value).ExpectedTotalValue.HasValue;
                        
                    }
                    )
                    , 
                    ParentElement = parent
                    , 
                    HelpText = emptyValue
                    , 
                    Title = emptyValue
                    , 
                    Text = emptyValue
                };
            // SentencePlaceholders
            if (ret.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper)
            {
                // This block runs only when the Text assigned above is a StringFormatValueWrapper.
                // Its values are then turned into empty-placeholder entries, as in the currency
                // span.
                var param = new List<object>();
                foreach (var value in stringFormatValueWrapper.Values)
                {
                    param.Add(new
                    {
                        placeholder = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }
                // The entries are serialized into data-sentencevalues on this span, in the same
                // form as on the currency span.
                ret.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(param);
            }
            return ret;
        }
    }
}
