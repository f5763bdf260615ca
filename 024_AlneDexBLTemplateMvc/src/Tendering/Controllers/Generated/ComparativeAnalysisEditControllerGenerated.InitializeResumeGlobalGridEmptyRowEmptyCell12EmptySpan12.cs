/*
 * Builds part of the element tree for a summary grid in the comparative-analysis edit view: a span
 * inside an empty cell, a header row, and the first data row. Each Initialize method creates its
 * element only when its backing field is still null. It then sets the element's controller, id,
 * CSS class and parent element, and registers it under a name through AddViewElementInstance. Row
 * methods call the cell initializers and add the resulting fields to their Cells collection in
 * order, and cell methods do the same for child spans, so control flows top-down from row to cell
 * to span. The fields hold the shared state, and a child's ParentElement is read from its parent's
 * field, so the parent must be assigned before the child is initialized.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.ComponentModel.DataAnnotations;
    
    public abstract partial class ComparativeAnalysisEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// Initializes _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12 property fields
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell12EmptySpan12Element()
        {
            // The null check makes the method idempotent: a second call, or a call after the field
            // was filled elsewhere, leaves the existing span and its registration untouched.
            if ((this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12 == null))
            {
                this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12.Controller = this;
                // The id joins the table, row, cell and span ids with underscores, mirroring where
                // the span sits in the grid.
                this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12.Id = "tblComparativeAnalysisResumeGlobalGrid_trEmptyRow_tdEmptyCell12_spnEmptySpan12";
                // The parent is read from the cell field, not created here; if this method runs
                // before that cell's initializer has assigned its field, ParentElement is set to
                // null.
                this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12.ParentElement = this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12;
                // No Text is assigned in this method, so this test sees whatever the span's
                // parameterless constructor left in Text; the block runs only when that value is a
                // StringFormatValueWrapper.
                if (_tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // One entry is built per wrapped format value, in the order Values yields
                    // them.
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue = _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> format in stringFormatValue.Values)
                    {
                        // Each entry has an empty Id, and its Content is the value's text or an
                        // empty string when the wrapper has no value; for Values holding one
                        // wrapper with "12 %" and one without a value, the list holds two entries
                        // with Contents "12 %" and empty.
                        sentenceValues.Add(new     
                        {
                            Id = string.Empty,
                            Content = format.HasValue ? format.Value : string.Empty
                        });
                    }
                    // The list is serialized by the library JSON helper into the
                    // data-sentencevalues attribute, so the format's parts go out with the
                    // rendered element as an attribute.
                    _tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registration happens last, after all properties are set, and only once per field
                // because of the null guard; the name passed here differs from the element Id.
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridEmptyRowEmptyCell12EmptySpan12", this._tblComparativeAnalysisResumeGlobalGridTrEmptyRowTdEmptyCell12SpnEmptySpan12);
            }
        }
        
        /// <summary>
        /// Initializes _trComparativeAnalysisResumeGlobalGridHeaderRow property fields
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridHeaderRowElement()
        {
            // The row is built only once, so repeat calls neither rebuild its cells nor add them
            // to Cells again.
            if ((this._trComparativeAnalysisResumeGlobalGridHeaderRow == null))
            {
                this._trComparativeAnalysisResumeGlobalGridHeaderRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._trComparativeAnalysisResumeGlobalGridHeaderRow.Controller = this;
                this._trComparativeAnalysisResumeGlobalGridHeaderRow.Id = "trComparativeAnalysisResumeGlobalGridHeaderRow";
                this._trComparativeAnalysisResumeGlobalGridHeaderRow.CssClass = "ComparativeAnalysisResumeGlobalGridHeaderRow";
                // The parent table field is assigned as it stands; this method does not create the
                // table.
                this._trComparativeAnalysisResumeGlobalGridHeaderRow.ParentElement = this._tblComparativeAnalysisResumeGlobalGrid;
                // A fresh Cells collection is created before any cell is added, so the Add calls
                // below start from an empty collection.
                this._trComparativeAnalysisResumeGlobalGridHeaderRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer runs after the row field is assigned, so the cell's
                // ParentElement resolves to this row; the Add call after it then appends the field
                // the initializer filled.
                this.InitializeComparativeAnalysisResumeGlobalGridHeaderRowEmptyCellElement();
                this._trComparativeAnalysisResumeGlobalGridHeaderRow.Cells.Add(this._trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell);
                // Cells are appended in this order, which sets their column order: spacer, then
                // ICS header, then ICV header; with the spacer spanning 5 columns, the ICS header
                // lands in column 6 and the ICV header in column 7 of an HTML table.
                this.InitializeICSHeaderElement();
                this._trComparativeAnalysisResumeGlobalGridHeaderRow.Cells.Add(this._tdICSHeader);
                this.InitializeICVHeaderElement();
                this._trComparativeAnalysisResumeGlobalGridHeaderRow.Cells.Add(this._tdICVHeader);
                // The row is registered after its cells, so each cell is registered before the row
                // that holds it.
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridHeaderRow", this._trComparativeAnalysisResumeGlobalGridHeaderRow);
            }
        }
        
        /// <summary>
        /// Initializes _trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell property fields
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridHeaderRowEmptyCellElement()
        {
            // Spacer cell at the left of the header row; its guard keeps one instance even if the
            // row initializer and another caller both invoke it.
            if ((this._trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell == null))
            {
                this._trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell.Controller = this;
                this._trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell.Id = "trComparativeAnalysisResumeGlobalGridHeaderRow_tdEmptyCell";
                this._trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell.CssClass = "EmptyCell";
                this._trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell.ParentElement = this._trComparativeAnalysisResumeGlobalGridHeaderRow;
                // ColumnSpan is a constant wrapper of 5, pushing the two header cells past the
                // first five columns.
                this._trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(5);
                this._trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(5);
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridHeaderRowEmptyCell", this._trComparativeAnalysisResumeGlobalGridHeaderRowTdEmptyCell);
            }
        }
        
        /// <summary>
        /// Initializes _tdICSHeader property fields
        /// </summary>
        public virtual void InitializeICSHeaderElement()
        {
            // Header cell for the ICS column; unlike the ICV header, it carries a visibility rule.
            if ((this._tdICSHeader == null))
            {
                this._tdICSHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tdICSHeader.Controller = this;
                this._tdICSHeader.Id = "tdICSHeader";
                this._tdICSHeader.CssClass = "ComparativeAnalysisResumeGlobalGridHeader";
                // Visibility is a delegate, so the model is read when the wrapper is evaluated
                // rather than during initialization; the cell shows only when
                // ShowCostPrice.Value.Value equals true, and Model and ShowCostPrice must be
                // non-null by then or the read throws.
                this._tdICSHeader.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => this.Model.ShowCostPrice.Value.Value.Equals(true));
                this._tdICSHeader.ParentElement = this._trComparativeAnalysisResumeGlobalGridHeaderRow;
                // ChildElements is created before the label initializer so the Add below has a
                // collection to append to; the label is the cell's only child.
                this._tdICSHeader.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                this.InitializeICSHeaderLabelElement();
                this._tdICSHeader.ChildElements.Add(this._spnICSHeaderLabel);
                this.AddViewElementInstance("ICSHeader", this._tdICSHeader);
            }
        }
        
        /// <summary>
        /// Initializes _spnICSHeaderLabel property fields
        /// </summary>
        public virtual void InitializeICSHeaderLabelElement()
        {
            // Label span inside the ICS header cell; built once and registered under
            // ICSHeaderLabel.
            if ((this._spnICSHeaderLabel == null))
            {
                // One wrapper around the literal "% ICS" feeds HelpText, Title and Text below, so
                // all three show the same string.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper staticValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% ICS");
                // The constructor receives a dotted key ending in the span id; it is separate from
                // the Id set two lines below.
                this._spnICSHeaderLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnICSHeaderLabel");
                this._spnICSHeaderLabel.Controller = this;
                this._spnICSHeaderLabel.Id = "spnICSHeaderLabel";
                this._spnICSHeaderLabel.CssClass = "ComparativeAnalysisResumeGlobalGridHeaderSpan";
                this._spnICSHeaderLabel.ParentElement = this._tdICSHeader;
                this._spnICSHeaderLabel.HelpText = staticValue;
                this._spnICSHeaderLabel.Title = staticValue;
                this._spnICSHeaderLabel.Text = staticValue;
                // Text was just set to a StringValueWrapper, so this block runs only if that
                // wrapper is also a StringFormatValueWrapper; otherwise no data-sentencevalues
                // attribute is written.
                if (_spnICSHeaderLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue = _spnICSHeaderLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> format in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new     
                        {
                            Id = string.Empty,
                            Content = format.HasValue ? format.Value : string.Empty
                        });
                    }
                    // As for the empty span, each format value becomes an entry with an empty Id
                    // and its text or empty Content, serialized into data-sentencevalues.
                    _spnICSHeaderLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registered after the attribute step, so when the attribute is written the
                // registered span already carries it.
                this.AddViewElementInstance("ICSHeaderLabel", this._spnICSHeaderLabel);
            }
        }
        
        /// <summary>
        /// Initializes _tdICVHeader property fields
        /// </summary>
        public virtual void InitializeICVHeaderElement()
        {
            // Header cell for the ICV column; it sets no IsVisible, so it keeps the cell type's
            // default visibility while the ICS header beside it can be hidden.
            if ((this._tdICVHeader == null))
            {
                this._tdICVHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tdICVHeader.Controller = this;
                this._tdICVHeader.Id = "tdICVHeader";
                this._tdICVHeader.CssClass = "ComparativeAnalysisResumeGlobalGridHeader";
                this._tdICVHeader.ParentElement = this._trComparativeAnalysisResumeGlobalGridHeaderRow;
                this._tdICVHeader.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // The label must be created before the Add, since Add appends the field's value at
                // that moment.
                this.InitializeICVHeaderLabelElement();
                this._tdICVHeader.ChildElements.Add(this._spnICVHeaderLabel);
                this.AddViewElementInstance("ICVHeader", this._tdICVHeader);
            }
        }
        
        /// <summary>
        /// Initializes _spnICVHeaderLabel property fields
        /// </summary>
        public virtual void InitializeICVHeaderLabelElement()
        {
            if ((this._spnICVHeaderLabel == null))
            {
                // The literal "% ICV" is wrapped once and shared by HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper staticValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("% ICV");
                this._spnICVHeaderLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnICVHeaderLabel");
                this._spnICVHeaderLabel.Controller = this;
                this._spnICVHeaderLabel.Id = "spnICVHeaderLabel";
                this._spnICVHeaderLabel.CssClass = "ComparativeAnalysisResumeGlobalGridHeaderSpan";
                this._spnICVHeaderLabel.ParentElement = this._tdICVHeader;
                this._spnICVHeaderLabel.HelpText = staticValue;
                this._spnICVHeaderLabel.Title = staticValue;
                this._spnICVHeaderLabel.Text = staticValue;
                // Same test as for the ICS label: the attribute is written only when the assigned
                // Text wrapper is a StringFormatValueWrapper.
                if (_spnICVHeaderLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue = _spnICVHeaderLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> format in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new     
                        {
                            Id = string.Empty,
                            Content = format.HasValue ? format.Value : string.Empty
                        });
                    }
                    _spnICVHeaderLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                this.AddViewElementInstance("ICVHeaderLabel", this._spnICVHeaderLabel);
            }
        }
        
        /// <summary>
        /// Initializes _trComparativeAnalysisResumeGlobalGridRow1 property fields
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridRow1Element()
        {
            // First data row of the grid; the guard keeps its six cells from being appended a
            // second time.
            if ((this._trComparativeAnalysisResumeGlobalGridRow1 == null))
            {
                this._trComparativeAnalysisResumeGlobalGridRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                this._trComparativeAnalysisResumeGlobalGridRow1.Controller = this;
                this._trComparativeAnalysisResumeGlobalGridRow1.Id = "trComparativeAnalysisResumeGlobalGridRow1";
                this._trComparativeAnalysisResumeGlobalGridRow1.CssClass = "ComparativeAnalysisResumeGlobalGridRow";
                this._trComparativeAnalysisResumeGlobalGridRow1.ParentElement = this._tblComparativeAnalysisResumeGlobalGrid;
                // Cells starts empty here, and the six Add calls that follow fix the column order.
                this._trComparativeAnalysisResumeGlobalGridRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Spans add up from the left: the spacer covers columns 1 and 2 and the label cell
                // columns 3 and 4, so the value cell starts at column 5.
                this.InitializeComparativeAnalysisResumeGlobalGridRow1EmptyCellElement();
                this._trComparativeAnalysisResumeGlobalGridRow1.Cells.Add(this._trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell);
                this.InitializeTotalValueHeaderElement();
                this._trComparativeAnalysisResumeGlobalGridRow1.Cells.Add(this._tdTotalValueHeader);
                // The value, ICS, ICV ceiling and ICV sales initializers must fill their fields
                // before each Add, since Add appends whatever the field holds at that moment.
                this.InitializeTotalValueFieldCellElement();
                this._trComparativeAnalysisResumeGlobalGridRow1.Cells.Add(this._tdTotalValueFieldCell);
                this.InitializeTotalICSCellElement();
                this._trComparativeAnalysisResumeGlobalGridRow1.Cells.Add(this._tdTotalICSCell);
                this.InitializeTotalICVCeilingCellElement();
                this._trComparativeAnalysisResumeGlobalGridRow1.Cells.Add(this._tdTotalICVCeilingCell);
                this.InitializeTotalICVSalesCellElement();
                this._trComparativeAnalysisResumeGlobalGridRow1.Cells.Add(this._tdTotalICVSalesCell);
                // Registered after all six cells have been registered by their own initializers.
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridRow1", this._trComparativeAnalysisResumeGlobalGridRow1);
            }
        }
        
        /// <summary>
        /// Initializes _trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell property fields
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGlobalGridRow1EmptyCellElement()
        {
            // Leading spacer of the first data row, created once.
            if ((this._trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell == null))
            {
                this._trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell.Controller = this;
                this._trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell.Id = "trComparativeAnalysisResumeGlobalGridRow1_tdEmptyCell";
                this._trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell.CssClass = "EmptyCell";
                this._trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell.ParentElement = this._trComparativeAnalysisResumeGlobalGridRow1;
                // ColumnSpan of 2 makes this spacer narrower than the header row's 5-column
                // spacer.
                this._trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                this._trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                this.AddViewElementInstance("ComparativeAnalysisResumeGlobalGridRow1EmptyCell", this._trComparativeAnalysisResumeGlobalGridRow1TdEmptyCell);
            }
        }
        
        /// <summary>
        /// Initializes _tdTotalValueHeader property fields
        /// </summary>
        public virtual void InitializeTotalValueHeaderElement()
        {
            // Label cell for the total value; built once and given its span child.
            if ((this._tdTotalValueHeader == null))
            {
                this._tdTotalValueHeader = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                this._tdTotalValueHeader.Controller = this;
                this._tdTotalValueHeader.Id = "tdTotalValueHeader";
                this._tdTotalValueHeader.CssClass = "ComparativeAnalysisResumeGlobalGridField";
                this._tdTotalValueHeader.ParentElement = this._trComparativeAnalysisResumeGlobalGridRow1;
                // The cell spans 2 columns, placing it in columns 3 and 4 after the 2-column
                // spacer; the value is 2 both before and after the child span is added.
                this._tdTotalValueHeader.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                this._tdTotalValueHeader.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection();
                // The child span is built after ChildElements exists and before Add, so the
                // collection receives the filled field.
                this.InitializeTotalValueHeaderSpanElement();
                this._tdTotalValueHeader.ChildElements.Add(this._spnTotalValueHeaderSpan);
                this._tdTotalValueHeader.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
                this.AddViewElementInstance("TotalValueHeader", this._tdTotalValueHeader);
            }
        }
        
        /// <summary>
        /// Initializes _spnTotalValueHeaderSpan property fields
        /// </summary>
        public virtual void InitializeTotalValueHeaderSpanElement()
        {
            // Text span inside the total-value label cell; its ParentElement is read from the cell
            // field, so that cell must be assigned first.
            if ((this._spnTotalValueHeaderSpan == null))
            {
                // The label literal is wrapped once and reused for HelpText, Title and Text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper staticValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Total Awarded Value:");
                this._spnTotalValueHeaderSpan = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnTotalValueHeaderSpan");
                this._spnTotalValueHeaderSpan.Controller = this;
                this._spnTotalValueHeaderSpan.Id = "spnTotalValueHeaderSpan";
                this._spnTotalValueHeaderSpan.CssClass = "ComparativeAnalysisResumeGlobalGridFieldSpan";
                this._spnTotalValueHeaderSpan.ParentElement = this._tdTotalValueHeader;
                this._spnTotalValueHeaderSpan.HelpText = staticValue;
                this._spnTotalValueHeaderSpan.Title = staticValue;
                this._spnTotalValueHeaderSpan.Text = staticValue;
                // data-sentencevalues is written only when the Text wrapper is a
                // StringFormatValueWrapper; each value then yields an entry with an empty Id and
                // its text, or empty Content when it has none.
                if (_spnTotalValueHeaderSpan.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValue = _spnTotalValueHeaderSpan.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> format in stringFormatValue.Values)
                    {
                        sentenceValues.Add(new     
                        {
                            Id = string.Empty,
                            Content = format.HasValue ? format.Value : string.Empty
                        });
                    }
                    _spnTotalValueHeaderSpan.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Registered under TotalValueHeaderSpan once all properties are set, before the
                // parent cell registers itself.
                this.AddViewElementInstance("TotalValueHeaderSpan", this._spnTotalValueHeaderSpan);
            }
        }
    }
}
