/*
 * Builds part of a form's view element tree on demand: a title cell holding an instruction span, a
 * separator row with one empty cell, and a first row whose cell holds a search table of five rows,
 * the first of which starts with a label cell and a field cell. Each Initialize method returns at
 * once if its field is already set; otherwise it creates the element with Controller set to this
 * and ParentElement read from the parent's field, creates an empty child collection, and then for
 * each child calls that child's Initialize method and adds the child's field. Control therefore
 * runs top-down while parents link children in the order of the Add calls. A parent field must be
 * set before a child is initialized, or the child's ParentElement stays null. Because the methods
 * are virtual, an override must still set its field, since each caller adds that field right after
 * the call.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{   
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using System.Runtime.CompilerServices;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Results;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Vtl = Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Common.Interfaces;
    
    /// <summary>
    /// Base GENERATED class that serves as BusinessLine Controller.
    /// 
    /// NOTE: Do not modify!
    /// </summary>
    public abstract partial class WidgetSelectRecipientsForDocumentsSupportControllerGenerated : BusinessLineSupportControllerBase<WidgetSupplierDocumentsModel>
    {  
        /// <summary>
        /// Initializes the title row's only cell and its single child, the instruction span. The
        /// null check makes repeat calls do nothing, so the span is added to the cell once. The
        /// title row field must already be set by the caller for ParentElement to point upward.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
            {
                // The constructor is given null, and the element is configured only through the
                // initializer. The table-structure Ids spell the path from the form down to this
                // cell, joined by underscores, and each deeper cell or row extends its parent's Id
                // this way.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle,
                };
                // The collection must exist before the Add two lines below, so it is created
                // before the child is built.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Initializing the child first makes the field read on the next line non-null. If
                // the span was already built, the call returns at once and the existing span is
                // added.
                this.InitializeSearchForCompaniesToSendTheDocGenElement(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(this._spnSearchForCompaniesToSendTheDocGen);
            }
        } 
        
        /// <summary>
        /// Builds the instruction span with fixed English text and a dotted key passed to its
        /// constructor that ends in the element's own name.
        /// </summary>
        public virtual void InitializeSearchForCompaniesToSendTheDocGenElement()
        {
            if (this._spnSearchForCompaniesToSendTheDocGen == null)
            {
                // One wrapper instance is assigned to HelpText, Title and Text, so all three start
                // with the same text.
                var searchForCompaniesToSendTheDocGenRawValue = new StringValueWrapper("Search for companies to send the documents.");
                this._spnSearchForCompaniesToSendTheDocGen = new MVCViewSpan("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.spnSearchForCompaniesToSendTheDocGen") 
                {
                    Controller = this,
                    Id = "spnSearchForCompaniesToSendTheDocGen",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1,
                    HelpText = searchForCompaniesToSendTheDocGenRawValue,
                    Title = searchForCompaniesToSendTheDocGenRawValue,
                    Text = searchForCompaniesToSendTheDocGenRawValue,
                };
                // This branch runs only when Text holds a StringFormatValueWrapper. It then turns
                // that wrapper's Values into a JSON list and stores it on the element as an HTML
                // attribute.
                if (this._spnSearchForCompaniesToSendTheDocGen.Text is StringFormatValueWrapper)
                {
                    var rawSentence = new List<object>();
                    var textWithSentence = this._spnSearchForCompaniesToSendTheDocGen.Text as StringFormatValueWrapper;
                    foreach (var sentenceInfo in textWithSentence.Values)
                    {
                        // Each entry gets an empty SentenceName, and a value without HasValue
                        // becomes an empty string, so the list keeps one entry per item. For
                        // example, values "a", missing, "c" give SentenceValue "a", "", "c".
                        rawSentence.Add(new { SentenceName = string.Empty, SentenceValue = sentenceInfo.HasValue ? sentenceInfo.Value : string.Empty });
                    }
                    // Assigning by key replaces any earlier data-sentencevalues value rather than
                    // adding a second one.
                    this._spnSearchForCompaniesToSendTheDocGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(rawSentence);
                }
            }
        }
        
        /// <summary>
        /// The separator is a row under the main table, so it fills a Cells collection rather than
        /// ChildElements. Its one cell is built and added the same way as the other children.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new MVCViewTableRow(null) 
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                };
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);
            }
        } 
        
        /// <summary>
        /// The separator cell is a leaf: this method creates no child collection and adds nothing,
        /// so the cell holds no content elements.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator,
                };
            }
        } 
        
        /// <summary>
        /// Builds the main table's first content row, whose single cell carries the search table.
        /// Its parent is the main table field, the same parent as the separator row.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow(null) 
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTable,
                };
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
            }
        } 
        
        /// <summary>
        /// The cell's only child is the search table, so the order of the steps is the same as for
        /// the title cell: create the collection, initialize the table, then add it.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1,
                };
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget);
            }
        } 
        
        /// <summary>
        /// Builds the nested search table under the row's cell. It is a table that takes its rows
        /// through ChildElements, not Cells.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetElement()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget = new MVCViewTable(null) 
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1,
                };
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The five Initialize and Add pairs run in order 1 to 5, so the rows appear in
                // that order. Each call must set its row field before the matching Add reads it.
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow2Element(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow2);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow3Element(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow3);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow4Element(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow4);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow5Element(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget.ChildElements.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow5);
            }
        } 
        
        /// <summary>
        /// The search table's first row gets three cells, initialized and added as cell 1, 2, then
        /// 3, which fixes their left-to-right order in the row.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1 = new MVCViewTableRow(null) 
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidget,
                };
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells = new MVCViewTableCellCollection();
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2);
                this.InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell3Element(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1.Cells.Add(this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell3);
            }
        } 
        
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 == null)
            {
                // Cell 1 gets CssClass "Label" and holds the row's caption label; cell 2 below
                // gets "Field" and holds the input element.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
                };
                // The label is initialized and added after the collection exists, so this cell has
                // exactly one child on first build.
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSearch1GenElement(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1.ChildElements.Add(this._lblSearch1Gen);
            }
        } 
        
        /// <summary>
        /// Builds the label in the same way as the instruction span: one shared text wrapper for
        /// HelpText, Title and Text, and a dotted key passed to the constructor.
        /// </summary>
        public virtual void InitializeSearch1GenElement()
        {
            if (this._lblSearch1Gen == null)
            {
                var search1GenRawValue = new StringValueWrapper("Search");
                this._lblSearch1Gen = new MVCViewLabel("BusinessLine.Tendering.WidgetSelectRecipientsForDocuments.lblSearch1Gen") 
                {
                    Controller = this,
                    Id = "lblSearch1Gen",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell1,
                    HelpText = search1GenRawValue,
                    Title = search1GenRawValue,
                    Text = search1GenRawValue,
                };
                // As with the span, the JSON attribute is written only if Text holds a
                // StringFormatValueWrapper.
                if (this._lblSearch1Gen.Text is StringFormatValueWrapper)
                {
                    var rawSentence = new List<object>();
                    var textWithSentence = this._lblSearch1Gen.Text as StringFormatValueWrapper;
                    foreach (var sentenceInfo in textWithSentence.Values)
                    {
                        // Missing values become empty strings, so entry positions line up with the
                        // positions in Values.
                        rawSentence.Add(new { SentenceName = string.Empty, SentenceValue = sentenceInfo.HasValue ? sentenceInfo.Value : string.Empty });
                    }
                    this._lblSearch1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(rawSentence);
                }
            }
        } 
        
        /// <summary>
        /// Builds the second cell of search row 1, which holds the element kept in
        /// _txtAllWords2Search1Gen. Cell 3 is built by its own method after this one returns.
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1SearchWidgetRow1Cell2Element()
        {
            if (this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 == null)
            {
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2 = new MVCViewTableCell(null) 
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_tblSearchWidget_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1,
                };
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // InitializeAllWords2Search1GenElement must set _txtAllWords2Search1Gen, since the
                // next line adds that field to the cell without checking it.
                this.InitializeAllWords2Search1GenElement(); 
                this._frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1TblSearchWidgetTrRow1TdCell2.ChildElements.Add(this._txtAllWords2Search1Gen);
            }
        }
    }
}
