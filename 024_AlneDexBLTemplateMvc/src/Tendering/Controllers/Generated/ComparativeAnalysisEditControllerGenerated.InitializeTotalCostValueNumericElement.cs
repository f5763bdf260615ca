/*
 * Builds the summary grid of the comparative-analysis edit screen on demand: a read-only currency
 * box bound to the resume's total cost, and the fourth grid row with a spacer cell, a header cell
 * with a label span, and a value cell. Each Initialize method checks its backing field for null,
 * creates the element, links it to its container through ParentElement, fills any child collection
 * by calling the child initializers, and registers the element under a string key. A container's
 * field is assigned before its child initializers run, so each child can point back to it. A
 * repeat call finds the field set and does nothing.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Enumerations;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MetaModels.Common;

	using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {

        public virtual void InitializeTotalCostValueNumericElement()
        {
            // The null check makes the method idempotent, so the box is created and registered at
            // most once per controller instance.
            if (_cbxTotalCostValueNumeric == null)
            {
                StringValueWrapper helpText = new StringValueWrapper(@"");
                // ValueNode is a delegate that reads TotalCostValue again each time it is invoked,
                // while Value below takes the node once, at creation. The box is built disabled,
                // so it only displays the total.
                _cbxTotalCostValueNumeric = new MvcViewCurrencyBox("BusinessLine.Tendering.ComparativeAnalysisEdit.cbxTotalCostValueNumeric") 
                {
                    Controller = this,
                    Id = "cbxTotalCostValueNumeric",
                    Name = "cbxTotalCostValueNumeric",
                    ValueNode = () => ((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue,
                    CssClass = "ComparativeAnalysisResumeGlobalGridSpan",
                    IsEnabled = false,
                    ParentElement = _tdTotalCostValueCell,
                    HelpText = helpText,
                    Title = helpText,
                };
                _cbxTotalCostValueNumeric.Value = ((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue;

                // The minimum is copied only when the TotalCostValue node exists and its MinValue
                // both exists and holds a value. Otherwise the box keeps whatever minimum it had
                // by default. The maximum check below works the same way.
                if (((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue != null && ((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue.MinValue != null
                    && ((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue.MinValue.HasValue)
                {
                    _cbxTotalCostValueNumeric.MinValue = ((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue.MinValue;
                }

                if (((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue != null && ((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue.MaxValue != null
                    && ((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue.MaxValue.HasValue)
                {
                    _cbxTotalCostValueNumeric.MaxValue = ((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue.MaxValue;
                }

                // Precision comes from the model's TotalsDecimalPlaces rather than from the value
                // node, so all totals on the screen share one setting.
                _cbxTotalCostValueNumeric.DecimalDigits = Model.TotalsDecimalPlaces;


                // This runs only when the resume is present, the node exists and the node itself
                // is enabled. It then tags the model node with an identifier named after the box,
                // which ties that node to this element.
                if (Model.ComparativeAnalysisResume.HasValue && ((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue != null && ((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue);
                    nodeId.Name = @"cbxTotalCostValueNumeric";
                    ((ComparativeAnalysisResumeModelGenerated)Model.ComparativeAnalysisResume.Value).TotalCostValue.NodeId = nodeId;
                }

                // The registration key drops the cbx prefix, so "TotalCostValueNumeric" is the
                // name other code uses to look the element up.
                AddViewElementInstance(@"TotalCostValueNumeric", _cbxTotalCostValueNumeric);
            }
        }

        public virtual void InitializeComparativeAnalysisResumeGlobalGridRow4Element()
        {
            if (_trComparativeAnalysisResumeGlobalGridRow4 == null)
            {
                // Visibility is a delegate, so it is evaluated each time it is read, not once
                // here. Object.Equals against true shows the row only when ShowSalesPrice holds
                // true; false hides it.
                _trComparativeAnalysisResumeGlobalGridRow4 = new MVCViewTableRow((string)null) 
                {
                    Controller = this,
                    Id = "trComparativeAnalysisResumeGlobalGridRow4",
                    CssClass = "ComparativeAnalysisResumeGlobalGridRow",
                    IsVisible = new DelegateValueWrapper<bool?>(() => Object.Equals(Model.ShowSalesPrice.Value.Value, true)),
                    ParentElement = _tblComparativeAnalysisResumeGlobalGrid,
                };

                // The collection must exist before the Add calls. Cells render in the order they
                // are added: the spacer spanning two columns, the header spanning two, then the
                // value cell.
                _trComparativeAnalysisResumeGlobalGridRow4.Cells = new MVCViewTableCellCollection();
                // Each child initializer runs after the row field has been assigned, so the cell
                // it creates gets the row as its ParentElement.
                InitializeComparativeAnalysisResumeGlobalGridRow4EmptyCellElement();
                _trComparativeAnalysisResumeGlobalGridRow4.Cells.Add(_trComparativeAnalysisResumeGlobalGridRow4TdEmptyCell);

				InitializeTotalSalesHeaderElement();
                    _trComparativeAnalysisResumeGlobalGridRow4.Cells.Add(_tdTotalSalesHeader);

				InitializeTotalSalesValueCellElement();
                    _trComparativeAnalysisResumeGlobalGridRow4.Cells.Add(_tdTotalSalesValueCell);
                AddViewElementInstance(@"ComparativeAnalysisResumeGlobalGridRow4", (MVCViewElement)_trComparativeAnalysisResumeGlobalGridRow4);
            }
        }

        public virtual void InitializeComparativeAnalysisResumeGlobalGridRow4EmptyCellElement()
        {
            if (_trComparativeAnalysisResumeGlobalGridRow4TdEmptyCell == null)
            {
                _trComparativeAnalysisResumeGlobalGridRow4TdEmptyCell = new MVCViewTableCell((string)null) 
                {
                    Controller = this,
                    Id = "trComparativeAnalysisResumeGlobalGridRow4_tdEmptyCell",
                    CssClass = "EmptyCell",
                    ParentElement = _trComparativeAnalysisResumeGlobalGridRow4,
                    ColumnSpan = new IntValueWrapper(2),
                };
                // ColumnSpan is assigned a second time with the same value of 2 as in the
                // initializer, so the result does not change.
                _trComparativeAnalysisResumeGlobalGridRow4TdEmptyCell.ColumnSpan = new IntValueWrapper(2);
                AddViewElementInstance(@"ComparativeAnalysisResumeGlobalGridRow4EmptyCell", (MVCViewElement)_trComparativeAnalysisResumeGlobalGridRow4TdEmptyCell);
            }
        }

        public virtual void InitializeTotalSalesHeaderElement()
        {
            if (_tdTotalSalesHeader == null)
            {
                _tdTotalSalesHeader = new MVCViewTableCell((string)null) 
                {
                    Controller = this,
                    Id = "tdTotalSalesHeader",
                    CssClass = "ComparativeAnalysisResumeGlobalGridField",
                    ParentElement = _trComparativeAnalysisResumeGlobalGridRow4,
                    ColumnSpan = new IntValueWrapper(2),
                };

				// The child collection is created before the span initializer runs. The span's
				// ParentElement reads _tdTotalSalesHeader, which is already assigned at that
				// point.
				_tdTotalSalesHeader.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTotalSalesHeaderSpanElement();
				_tdTotalSalesHeader.ChildElements.Add(_spnTotalSalesHeaderSpan);
                _tdTotalSalesHeader.ColumnSpan = new IntValueWrapper(2);
                AddViewElementInstance(@"TotalSalesHeader", (MVCViewElement)_tdTotalSalesHeader);
            }
        }

        public virtual void InitializeTotalSalesHeaderSpanElement()
        {
            if (_spnTotalSalesHeaderSpan == null)
            {
                // A single wrapper instance serves as help text, tooltip and visible text, so all
                // three show the same label.
                StringValueWrapper helpText = new StringValueWrapper(@"Total Awarded Sales Price:");
                _spnTotalSalesHeaderSpan = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnTotalSalesHeaderSpan") 
                {
                    Controller = this,
                    Id = "spnTotalSalesHeaderSpan",
                    CssClass = "ComparativeAnalysisResumeGlobalGridFieldSpan",
                    ParentElement = _tdTotalSalesHeader,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText
                };

                // This branch runs only when Text is a StringFormatValueWrapper. It then exposes
                // the formatted sentence's parts to the page as a JSON data attribute.
                if (_spnTotalSalesHeaderSpan.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceList = new List<object>();
                    StringFormatValueWrapper sentence = _spnTotalSalesHeaderSpan.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in sentence.Values)
                    {
                        // Each part becomes an object with an empty ResourceId, and any part
                        // without a value becomes an empty string. For example, two parts, "5" and
                        // a missing one, give [{ResourceId:"", Value:"5"}, {ResourceId:"",
                        // Value:""}].
                        sentenceList.Add(new { ResourceId = String.Empty, Value = value.HasValue ? value.Value : String.Empty });
                    }

                    // JsonHelper serializes the list into a form that can sit inside an HTML
                    // attribute value.
                    _spnTotalSalesHeaderSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceList);
                }

                AddViewElementInstance(@"TotalSalesHeaderSpan", (MVCViewElement)_spnTotalSalesHeaderSpan);
            }
        }

        public virtual void InitializeTotalSalesValueCellElement()
        {
            if (_tdTotalSalesValueCell == null)
            {
                _tdTotalSalesValueCell = new MVCViewTableCell((string)null) 
                {
                    Controller = this,
                    Id = "tdTotalSalesValueCell",
                    CssClass = "ComparativeAnalysisResumeGlobalGridLabel",
                    ParentElement = _trComparativeAnalysisResumeGlobalGridRow4,
                };

				// The value cell is created with an empty child collection, which is then filled
				// with the sales currency box. The box's initializer runs after
				// _tdTotalSalesValueCell is set, so the box can take the cell as its parent.
				_tdTotalSalesValueCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeTotalSalesValueNumericElement();
				_tdTotalSalesValueCell.ChildElements.Add(_cbxTotalSalesValueNumeric);
                // The key "TotalSalesValueCell" follows the same pattern as the other elements:
                // the field name without its prefix.
                AddViewElementInstance(@"TotalSalesValueCell", (MVCViewElement)_tdTotalSalesValueCell);
            }
        }

    }
}
