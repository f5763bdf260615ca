/*
 * Builds, once per controller instance, one branch of the view-element tree for the
 * weighting-model edit screen. The branch holds a separator cell with a line break, a first row
 * whose cell holds a "General Data" field set, and inside that a form table whose
 * evaluation-system row has label, field and third cells. Each initializer creates its element
 * only while its backing field is null, sets controller, id and parent, then calls its children's
 * initializers and adds the filled fields, so one call on a parent builds the subtree depth-first.
 * The fields are the shared state, and each child's parent link is read from the parent's field at
 * creation time. That link is therefore null if a child's initializer runs before its parent's,
 * and it is never set again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Permissions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.DataModel;
using Fenlalio.CommonLibrary.MvcLib.ModelBinders;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.Translator.Services.Contracts.Model;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models.ModelBinders;
using AlneDex.EvaluationManagement.Services.Contracts.Model;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Lookup;
using AlneDex.Services.Community.Contracts.Model;
using AlneDex.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.ExcelExport;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Model;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{    
    public abstract partial class WeightingModelEditControllerGenerated : EvaluationManagementControllerBase<WeightingModelEditModel>
    {
        
        ///<summary>
        /// Initializes the right element for the current model
        /// </summary>
        public virtual void InitializeRenderElementSeparatorRowSeparatorCellElement()
        {
            // The null guard makes this idempotent: a second call leaves the existing cell and its
            // child list untouched instead of creating a duplicate element with the same id.
            if ((_tblRenderElementTrSeparatorRowTdSeparatorCell == null))
            {
                this._tblRenderElementTrSeparatorRowTdSeparatorCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblRenderElementTrSeparatorRowTdSeparatorCell.Controller = this;
                this._tblRenderElementTrSeparatorRowTdSeparatorCell.Id = "tblRenderElement_trSeparatorRow_tdSeparatorCell";
                // The separator row field is read now; if the row has not been created yet, this
                // cell keeps a null parent because this block never runs again.
                this._tblRenderElementTrSeparatorRowTdSeparatorCell.ParentElement = this._tblRenderElementTrSeparatorRow;
                this._tblRenderElementTrSeparatorRowTdSeparatorCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The breakline initializer must run before the Add below, which reads the field;
                // with the two lines swapped, Add would receive null on the first build.
                this.InitializeRenderElementSeparatorRowSeparatorCellBreaklineElement();
                _tblRenderElementTrSeparatorRowTdSeparatorCell.ChildElements.Add(this._tblRenderElementTrSeparatorRowTdSeparatorCellBrkBreakline);
            }
        }
        
        ///<summary>
        /// Initializes the right element for the current model
        /// </summary>
        public virtual void InitializeRenderElementSeparatorRowSeparatorCellBreaklineElement()
        {
            // The breakline is a leaf: unlike the cell and table initializers, it gets no child
            // collection and calls no further initializers.
            if ((_tblRenderElementTrSeparatorRowTdSeparatorCellBrkBreakline == null))
            {
                this._tblRenderElementTrSeparatorRowTdSeparatorCellBrkBreakline = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
                this._tblRenderElementTrSeparatorRowTdSeparatorCellBrkBreakline.Controller = this;
                this._tblRenderElementTrSeparatorRowTdSeparatorCellBrkBreakline.Id = "tblRenderElement_trSeparatorRow_tdSeparatorCell_brkBreakline";
                // The parent is the separator cell field. When this runs from the cell's
                // initializer, that field was assigned a few lines earlier, so the link is set.
                this._tblRenderElementTrSeparatorRowTdSeparatorCellBrkBreakline.ParentElement = this._tblRenderElementTrSeparatorRowTdSeparatorCell;
            }
        }
        
        ///<summary>
        /// Initializes the right element for the current model
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            // A table row keeps its children in Cells, a cell collection, rather than in
            // ChildElements as cells, field sets and tables do.
            if ((_tblRenderElementTrRow1 == null))
            {
                this._tblRenderElementTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._tblRenderElementTrRow1.Controller = this;
                this._tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
                this._tblRenderElementTrRow1.ParentElement = this._tblRenderElement;
                _tblRenderElementTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeRenderElementRow1Cell1Element();
                // Cells.Add takes the field filled by the preceding call; this row gets exactly
                // one cell.
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }
        
        ///<summary>
        /// Initializes the right element for the current model
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            // Entry point for the cell that carries the "General Data" field set; the set is
            // created through the initializer below only if it does not exist yet.
            if ((_tblRenderElementTrRow1TdCell1 == null))
            {
                this._tblRenderElementTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tblRenderElementTrRow1TdCell1.Controller = this;
                this._tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
                this._tblRenderElementTrRow1TdCell1.ParentElement = this._tblRenderElementTrRow1;
                this._tblRenderElementTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeGeneralDataP2GenElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(this._fdsGeneralDataP2Gen);
            }
        }
        
        ///<summary>
        /// Initializes the right element for the current model
        /// </summary>
        public virtual void InitializeGeneralDataP2GenElement()
        {
            if ((_fdsGeneralDataP2Gen == null))
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three
                // return the same "General Data" text.
                StringValueWrapper p2genWrapper = new StringValueWrapper("General Data");
                // The constructor receives a dotted key naming this field set. SentenceCode below
                // holds a longer key ending in ScreenElementHelpText; both are fixed strings.
                this._fdsGeneralDataP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("EvaluationManagement.Evaluation.WeightingModelEdit.fdsGeneralDataP2Gen");
                this._fdsGeneralDataP2Gen.Controller = this;
                this._fdsGeneralDataP2Gen.Id = "fdsGeneralDataP2Gen";
                this._fdsGeneralDataP2Gen.ParentElement = this._tblRenderElementTrRow1TdCell1;
                this._fdsGeneralDataP2Gen.HelpText = p2genWrapper;
                this._fdsGeneralDataP2Gen.Title = p2genWrapper;
                this._fdsGeneralDataP2Gen.Legend = p2genWrapper;
                this._fdsGeneralDataP2Gen.SentenceCode = "EvaluationManagement.Evaluation.WeightingModelEdit.fdsGeneralDataP2Gen.ScreenElementHelpText";
                this._fdsGeneralDataP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The form table is the field set's only child, added after its own subtree of
                // three rows is complete.
                this.InitializeGeneralDataP2GenGeneralDataTableElement();
                _fdsGeneralDataP2Gen.ChildElements.Add(this._fdsGeneralDataP2GenTblGeneralDataTable);
            }
        }
        
        ///<summary>
        /// Initializes the right element for the current model
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableElement()
        {
            if ((_fdsGeneralDataP2GenTblGeneralDataTable == null))
            {
                this._fdsGeneralDataP2GenTblGeneralDataTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._fdsGeneralDataP2GenTblGeneralDataTable.Controller = this;
                this._fdsGeneralDataP2GenTblGeneralDataTable.Id = "fdsGeneralDataP2Gen_tblGeneralDataTable";
                // The "Form" class marks this table; its label and field cells use "Label" and
                // "Field" classes.
                this._fdsGeneralDataP2GenTblGeneralDataTable.CssClass = "Form";
                this._fdsGeneralDataP2GenTblGeneralDataTable.ParentElement = this._fdsGeneralDataP2Gen;
                this._fdsGeneralDataP2GenTblGeneralDataTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The rows are added in the order evaluation-system row, Row1, Row2, which is the
                // order they take in ChildElements.
                this.InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemElement();
                _fdsGeneralDataP2GenTblGeneralDataTable.ChildElements.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem);
                this.InitializeGeneralDataP2GenGeneralDataTableRow1Element();
                _fdsGeneralDataP2GenTblGeneralDataTable.ChildElements.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1);
                this.InitializeGeneralDataP2GenGeneralDataTableRow2Element();
                _fdsGeneralDataP2GenTblGeneralDataTable.ChildElements.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRow2);
            }
        }
        
        ///<summary>
        /// Initializes the right element for the current model
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemElement()
        {
            // This row is the only element in this branch given an IsVisible rule; the others set
            // no visibility.
            if ((_fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem == null))
            {
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem.Controller = this;
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem.Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRowEvalSystem";
                // Visibility is a delegate, so it is evaluated each time it is read and follows
                // the current base.Model rather than the model at build time. HasValue is tested
                // first, so the inner value is read only when present. object.Equals boxes that
                // inner value and is true only for a boolean true; for example, a present wrapper
                // holding false or null gives false. The delegate therefore returns true or false,
                // never null, despite its nullable type.
                _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem.IsVisible = new DelegateValueWrapper<Nullable<bool>>(() => base.Model.DisplayEvaluationSystemRow.HasValue && object.Equals(base.Model.DisplayEvaluationSystemRow.Value.Value, true));
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem.ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTable;
                // A new cell collection is attached before any cell initializer runs, so the three
                // Add calls below always have a target.
                _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The three cells are created and added in the order Cell1, Cell2, Cell3, which is
                // their order within the row.
                this.InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemCell1Element();
                _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem.Cells.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1);
                this.InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemCell2Element();
                _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem.Cells.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2);
                this.InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemCell3Element();
                _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem.Cells.Add(_fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell3);
            }
        }
        
        ///<summary>
        /// Initializes the right element for the current model
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemCell1Element()
        {
            // Builds the label cell of the evaluation-system row; it holds one child, the label
            // created by the next initializer.
            if ((_fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1 == null))
            {
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1.Controller = this;
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1.Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRowEvalSystem_tdCell1";
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1.CssClass = "Label";
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1.ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem;
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label's parent is read from this cell's field, which was assigned above, so
                // the link is set when the label is first built through this path.
                this.InitializeEvaluationSystemGenElement();
                _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1.ChildElements.Add(this._lblEvaluationSystemGen);
            }
        }
        
        ///<summary>
        /// Initializes the right element for the current model
        /// </summary>
        public virtual void InitializeEvaluationSystemGenElement()
        {
            if ((_lblEvaluationSystemGen == null))
            {
                // As with the field set, one wrapper supplies the label's help text, title and
                // text, all "Evaluation System".
                StringValueWrapper evaluationsystemgenWrapper = new StringValueWrapper("Evaluation System");
                this._lblEvaluationSystemGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Evaluation.WeightingModelEdit.lblEvaluationSystemGen");
                this._lblEvaluationSystemGen.Controller = this;
                this._lblEvaluationSystemGen.Id = "lblEvaluationSystemGen";
                this._lblEvaluationSystemGen.ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1;
                this._lblEvaluationSystemGen.HelpText = evaluationsystemgenWrapper;
                this._lblEvaluationSystemGen.Title = evaluationsystemgenWrapper;
                this._lblEvaluationSystemGen.Text = evaluationsystemgenWrapper;
                // The type test is made on the value just assigned to Text. The block runs only
                // when Text is a StringFormatValueWrapper or derives from it, so its outcome
                // depends on the wrapper type used.
                if ((this._lblEvaluationSystemGen.Text is StringFormatValueWrapper))
                {
                    List<object> helperObject = new List<object>();
                    StringFormatValueWrapper valueWrapper = this._lblEvaluationSystemGen.Text as StringFormatValueWrapper;
                    // Each format value becomes an anonymous object with an empty key, keeping the
                    // order of Values. For values "A" and one without a value, the list is {key
                    // "", value "A"} then {key "", value ""}.
                    foreach (IValueWrapper<string> value in valueWrapper.Values)
                    {
                        // A value whose HasValue is false contributes an empty string rather than
                        // null, so every entry carries a string value.
                        helperObject.Add(new {key = string.Empty, value = (value.HasValue ? value.Value : string.Empty)});
                    }
                    // The list is written into the data-sentencevalues HTML attribute by
                    // SerializeToHtmlAttribute. This happens only inside this block, so a plain
                    // text wrapper leaves the attribute unset.
                    _lblEvaluationSystemGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(helperObject);
                }
            }
        }
        
        ///<summary>
        /// Initializes the right element for the current model
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRowEvalSystemCell2Element()
        {
            if ((_fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2 == null))
            {
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2.Controller = this;
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2.Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRowEvalSystem_tdCell2";
                // The "Field" class distinguishes this input cell from the "Label" cell beside it
                // in the same row.
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2.CssClass = "Field";
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2.ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem;
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The evaluation-system lookup is built by its own initializer and then added as
                // this cell's only child; as elsewhere, the call must come before the Add that
                // reads its field.
                this.InitializeEvalSystemElement();
                _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2.ChildElements.Add(this._lkpEvalSystem);
            }
        }
    }
}
