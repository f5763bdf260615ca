/*
 * Builds view elements on first request: a reply header label span, plus a table row of header
 * label cells for a comparative analysis resume grid, each cell holding one fixed-text span. Every
 * Initialize...Element method checks its backing field for null and returns if it is already set.
 * Otherwise it creates the element with this controller, an id, a CSS class and a parent, builds
 * its children by calling their initializers, and registers it with AddViewElementInstance under a
 * key. The row initializer creates the row before calling the cell initializers, and each cell
 * exists before its span initializer runs, so every child receives its parent's reference.
 */
using AlneDex.CommonBusiness.Mvc.Common.Constants;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

using System.Collections.Generic;

using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.Common.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MVC;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views; 
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   	public abstract partial class ComparativeAnalysisEditControllerGenerated:  ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
	{
        /// <summary>
        /// Creates the "Reply" span under the reply header cell. The header cell is not built here,
        /// so ParentElement holds whatever _tdReplyHeader contains at call time, which is null if
        /// that cell has not been initialized yet.
        /// </summary>
        public virtual void InitializeReplyHeaderLabelElement()
        {
            // Acts as the idempotence guard: a second call leaves the span unchanged and does not
            // register it again under "ReplyHeaderLabel".
            if (this._spnReplyHeaderLabel == null)
            {
                // A single wrapper instance serves as the help text, the title and the visible
                // text, so all three show the same string.
                var ____name____ = new StringValueWrapper("Reply");
                this._spnReplyHeaderLabel = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnReplyHeaderLabel"){ 
                    Controller = this,
                    Id = "spnReplyHeaderLabel",
                    CssClass = "ReplyHeaderLabel",
                    ParentElement = this._tdReplyHeader,
                    HelpText = ____name____,
                    Title = ____name____,
                    Text = ____name____ };                       

                // The data-sentencevalues attribute is written only when the text object is a
                // StringFormatValueWrapper; for any other wrapper type the span gets no such
                // attribute.
                if(this._spnReplyHeaderLabel.Text as StringFormatValueWrapper != null)
                {
                    var __sentenceData = new List<object>();
                    StringFormatValueWrapper __stringFormat = this._spnReplyHeaderLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry whose Id is always empty and whose Text
                    // falls back to empty when the value is absent; for example, values "A" and
                    // one with no value give [{Id:"",Text:"A"},{Id:"",Text:""}], in the order the
                    // values are enumerated.
                    foreach(IValueWrapper<string> value in __stringFormat.Values)
                        __sentenceData.Add(new {Id=string.Empty, Text=value.HasValue ? value.Value : string.Empty});
                    // Assigning by indexer overwrites any data-sentencevalues attribute that is
                    // already present on the span.
                    this._spnReplyHeaderLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceData);
                }

                // Registration happens last, so the key only ever refers to a fully configured
                // span.
                this.AddViewElementInstance("ReplyHeaderLabel", this._spnReplyHeaderLabel);                  
            }                
        }
        /// <summary>
        /// Builds the header label row and its fourteen cells. The grid is not built here, so
        /// ParentElement takes _tblComparativeAnalysisResumeHeaderGrid as it stands at call time.
        /// </summary>
        public virtual void InitializeComparativeAnalysisResumeGridLabelRowElement()
        {
            // Once the row exists, later calls do nothing; the cells are neither rebuilt nor added
            // twice.
            if (this._trComparativeAnalysisResumeGridLabelRow == null)
            {
                // The row is assigned to its field before any cell initializer runs, because each
                // cell reads this field as its ParentElement. Reordering these steps would leave
                // the cells with a null parent.
                this._trComparativeAnalysisResumeGridLabelRow = new MVCViewTableRow(){ 
                    Controller = this,
                    Id = "trComparativeAnalysisResumeGridLabelRow",
                    CssClass = "ComparativeAnalysisResumeGridLabelRow",
                    ParentElement = this._tblComparativeAnalysisResumeHeaderGrid};                       
                   
                // A new collection is assigned before any Add, so the row starts with exactly the
                // cells appended below.
                this._trComparativeAnalysisResumeGridLabelRow.Cells = new MVCViewTableCellCollection();

                // Each pair initializes a cell and then appends its field, so column order equals
                // the order of these pairs. If a cell was initialized earlier, its guard skips it,
                // but it is still appended here.
                this.InitializeSupplierNameLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdSupplierNameLabelCell);
                this.InitializeSupplierEvaluationLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdSupplierEvaluationLabelCell);
                this.InitializeRequestReferenceLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdRequestReferenceLabelCell);
                this.InitializeAwardTotalItemsLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdAwardTotalItemsLabelCell);
                this.InitializeAwardValueLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdAwardValueLabelCell);
                this.InitializeAwardICSLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdAwardICSLabelCell);
                this.InitializeAwardICVCeilingLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdAwardICVCeilingLabelCell);
                this.InitializeAwardICVSalesLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdAwardICVSalesLabelCell);
                this.InitializeReplyTotalValueLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdReplyTotalValueLabelCell);
                this.InitializeReplyICSLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdReplyICSLabelCell);
                this.InitializeReplyICVCeilingLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdReplyICVCeilingLabelCell);
                this.InitializeReplyICVSalesLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdReplyICVSalesLabelCell);
                this.InitializeReplyItemsLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdReplyItemsLabelCell);
                this.InitializeUnrepliedItemsLabelCellElement();
                this._trComparativeAnalysisResumeGridLabelRow.Cells.Add(this._tdUnrepliedItemsLabelCell);
                // The row is registered after all its cells have been added and registered
                // themselves.
                this.AddViewElementInstance("ComparativeAnalysisResumeGridLabelRow", this._trComparativeAnalysisResumeGridLabelRow);                  
            }                
        }
        /// <summary>
        /// Builds the "Supplier Name" label cell. Calling it before the row initializer leaves the
        /// cell's ParentElement null, because the row field is still null at that point.
        /// </summary>
        public virtual void InitializeSupplierNameLabelCellElement()
        {
            if (this._tdSupplierNameLabelCell == null)
            {
                // The cell is stored in its field before its span is created, because the span
                // initializer reads this field as its parent.
                this._tdSupplierNameLabelCell = new MVCViewTableCell(){ 
                    Controller = this,
                    Id = "tdSupplierNameLabelCell",
                    CssClass = "ComparativeAnalysisResumeGridLabelCell",
                    ParentElement = this._trComparativeAnalysisResumeGridLabelRow};                       
                   
                // The child collection is assigned before the span initializer runs, so the Add
                // below has a fresh collection to append to.
                this._tdSupplierNameLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // If the span was already built by an earlier call, its guard skips it and this
                // Add uses the existing instance.
                this.InitializeSupplierNameLabelElement();
                this._tdSupplierNameLabelCell.ChildElements.Add(this._spnSupplierNameLabel);
                // Registered under "SupplierNameLabelCell" only after its single child span is in
                // place.
                this.AddViewElementInstance("SupplierNameLabelCell", this._tdSupplierNameLabelCell);                  
            }                
        }
        /// <summary>
        /// Follows the same pattern as the reply header span, but its parent is the supplier name
        /// cell. When called alone, that parent is null unless the cell already exists.
        /// </summary>
        public virtual void InitializeSupplierNameLabelElement()
        {
            if (this._spnSupplierNameLabel == null)
            {
                // This literal is the only source of the label's visible text, title and help
                // text.
                var ____name____ = new StringValueWrapper("Supplier Name");
                this._spnSupplierNameLabel = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnSupplierNameLabel"){ 
                    Controller = this,
                    Id = "spnSupplierNameLabel",
                    CssClass = "ComparativeAnalysisResumeGridLabel",
                    ParentElement = this._tdSupplierNameLabelCell,
                    HelpText = ____name____,
                    Title = ____name____,
                    Text = ____name____ };                       

                // Adds sentence values only for format wrappers, using the same mapping as the
                // reply header span.
                if(this._spnSupplierNameLabel.Text as StringFormatValueWrapper != null)
                {
                    var __sentenceData = new List<object>();
                    StringFormatValueWrapper __stringFormat = this._spnSupplierNameLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in __stringFormat.Values)
                        __sentenceData.Add(new {Id=string.Empty, Text=value.HasValue ? value.Value : string.Empty});
                    this._spnSupplierNameLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceData);
                }

                // Skipped on repeat calls because of the null guard at the top.
                this.AddViewElementInstance("SupplierNameLabel", this._spnSupplierNameLabel);                  
            }                
        }
        /// <summary>
        /// Builds the "Supplier Evaluation" cell, which is the second column. It shares the CSS
        /// class of the supplier name cell and has the same ordering dependency on the row field.
        /// </summary>
        public virtual void InitializeSupplierEvaluationLabelCellElement()
        {
            if (this._tdSupplierEvaluationLabelCell == null)
            {
                this._tdSupplierEvaluationLabelCell = new MVCViewTableCell(){ 
                    Controller = this,
                    Id = "tdSupplierEvaluationLabelCell",
                    CssClass = "ComparativeAnalysisResumeGridLabelCell",
                    ParentElement = this._trComparativeAnalysisResumeGridLabelRow};                       
                   
                this._tdSupplierEvaluationLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The span is created after the cell field is set, so its ParentElement refers to
                // this cell.
                this.InitializeSupplierEvaluationLabelElement();
                this._tdSupplierEvaluationLabelCell.ChildElements.Add(this._spnSupplierEvaluationLabel);
                this.AddViewElementInstance("SupplierEvaluationLabelCell", this._tdSupplierEvaluationLabelCell);                  
            }                
        }
        /// <summary>
        /// Creates the span shown in the supplier evaluation cell, following the same guard,
        /// wrapper and registration steps as the other label spans.
        /// </summary>
        public virtual void InitializeSupplierEvaluationLabelElement()
        {
            if (this._spnSupplierEvaluationLabel == null)
            {
                // One wrapper is shared by the text, the title and the help text.
                var ____name____ = new StringValueWrapper("Supplier Evaluation");
                this._spnSupplierEvaluationLabel = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnSupplierEvaluationLabel"){ 
                    Controller = this,
                    Id = "spnSupplierEvaluationLabel",
                    CssClass = "ComparativeAnalysisResumeGridLabel",
                    ParentElement = this._tdSupplierEvaluationLabelCell,
                    HelpText = ____name____,
                    Title = ____name____,
                    Text = ____name____ };                       

                // Empty or missing format values map to entries with empty Text rather than being
                // dropped, so the entry count always matches the value count.
                if(this._spnSupplierEvaluationLabel.Text as StringFormatValueWrapper != null)
                {
                    var __sentenceData = new List<object>();
                    StringFormatValueWrapper __stringFormat = this._spnSupplierEvaluationLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in __stringFormat.Values)
                        __sentenceData.Add(new {Id=string.Empty, Text=value.HasValue ? value.Value : string.Empty});
                    this._spnSupplierEvaluationLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceData);
                }

                this.AddViewElementInstance("SupplierEvaluationLabel", this._spnSupplierEvaluationLabel);                  
            }                
        }
        /// <summary>
        /// Builds the third column's cell, whose only child is the request reference span.
        /// </summary>
        public virtual void InitializeRequestReferenceLabelCellElement()
        {
            if (this._tdRequestReferenceLabelCell == null)
            {
                this._tdRequestReferenceLabelCell = new MVCViewTableCell(){ 
                    Controller = this,
                    Id = "tdRequestReferenceLabelCell",
                    CssClass = "ComparativeAnalysisResumeGridLabelCell",
                    ParentElement = this._trComparativeAnalysisResumeGridLabelRow};                       
                   
                this._tdRequestReferenceLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeRequestReferenceLabelElement();
                this._tdRequestReferenceLabelCell.ChildElements.Add(this._spnRequestReferenceLabel);
                this.AddViewElementInstance("RequestReferenceLabelCell", this._tdRequestReferenceLabelCell);                  
            }                
        }
        /// <summary>
        /// Creates the request reference span inside its cell. Its parent is
        /// _tdRequestReferenceLabelCell, which is non-null only when the cell initializer ran
        /// first.
        /// </summary>
        public virtual void InitializeRequestReferenceLabelElement()
        {
            if (this._spnRequestReferenceLabel == null)
            {
                // The visible text comes from this literal, not from the element's id.
                var ____name____ = new StringValueWrapper("Reply Reference");
                this._spnRequestReferenceLabel = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnRequestReferenceLabel"){ 
                    Controller = this,
                    Id = "spnRequestReferenceLabel",
                    CssClass = "ComparativeAnalysisResumeGridLabel",
                    ParentElement = this._tdRequestReferenceLabelCell,
                    HelpText = ____name____,
                    Title = ____name____,
                    Text = ____name____ };                       

                // The sentence-values branch repeats the mapping used for the other spans on this
                // span's own text.
                if(this._spnRequestReferenceLabel.Text as StringFormatValueWrapper != null)
                {
                    var __sentenceData = new List<object>();
                    StringFormatValueWrapper __stringFormat = this._spnRequestReferenceLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in __stringFormat.Values)
                        __sentenceData.Add(new {Id=string.Empty, Text=value.HasValue ? value.Value : string.Empty});
                    this._spnRequestReferenceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceData);
                }

                this.AddViewElementInstance("RequestReferenceLabel", this._spnRequestReferenceLabel);                  
            }                
        }
        /// <summary>
        /// Builds the awarded items cell. Its CSS class differs from the three preceding label
        /// cells, so it can be styled on its own, while its span keeps the common label class.
        /// </summary>
        public virtual void InitializeAwardTotalItemsLabelCellElement()
        {
            if (this._tdAwardTotalItemsLabelCell == null)
            {
                // Parent assignment relies on the row field being set, which holds when this is
                // reached from the row initializer.
                this._tdAwardTotalItemsLabelCell = new MVCViewTableCell(){ 
                    Controller = this,
                    Id = "tdAwardTotalItemsLabelCell",
                    CssClass = "ComparativeAnalysisResumeGridAwardLabelCell",
                    ParentElement = this._trComparativeAnalysisResumeGridLabelRow};                       
                   
                this._tdAwardTotalItemsLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeAwardTotalItemsLabelElement();
                this._tdAwardTotalItemsLabelCell.ChildElements.Add(this._spnAwardTotalItemsLabel);
                this.AddViewElementInstance("AwardTotalItemsLabelCell", this._tdAwardTotalItemsLabelCell);                  
            }                
        }
        /// <summary>
        /// Creates the awarded items span with the same lazy guard, shared wrapper and optional
        /// data-sentencevalues attribute as the other label spans.
        /// </summary>
        public virtual void InitializeAwardTotalItemsLabelElement()
        {
            if (this._spnAwardTotalItemsLabel == null)
            {
                // Supplies the same text to Text, Title and HelpText through one shared instance.
                var ____name____ = new StringValueWrapper("Awarded Items");
                this._spnAwardTotalItemsLabel = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnAwardTotalItemsLabel"){ 
                    Controller = this,
                    Id = "spnAwardTotalItemsLabel",
                    CssClass = "ComparativeAnalysisResumeGridLabel",
                    ParentElement = this._tdAwardTotalItemsLabelCell,
                    HelpText = ____name____,
                    Title = ____name____,
                    Text = ____name____ };                       

                // No attribute is written unless the span's text is a StringFormatValueWrapper.
                if(this._spnAwardTotalItemsLabel.Text as StringFormatValueWrapper != null)
                {
                    var __sentenceData = new List<object>();
                    StringFormatValueWrapper __stringFormat = this._spnAwardTotalItemsLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in __stringFormat.Values)
                        __sentenceData.Add(new {Id=string.Empty, Text=value.HasValue ? value.Value : string.Empty});
                    this._spnAwardTotalItemsLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(__sentenceData);
                }

                // Registered under "AwardTotalItemsLabel"; the cell initializer then adds this
                // same instance to its ChildElements.
                this.AddViewElementInstance("AwardTotalItemsLabel", this._spnAwardTotalItemsLabel);                  
            }                
        }
    }
}
