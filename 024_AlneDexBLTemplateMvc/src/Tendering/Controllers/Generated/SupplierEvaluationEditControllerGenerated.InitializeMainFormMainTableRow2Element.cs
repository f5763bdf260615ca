/*
 * Builds, on first request, the tree of view elements under the second row of the main form's main
 * table, and wires each node to this controller and to its parent. Calls run top-down: row 2 →
 * cell 1 → content table, which gets a title row holding a span and then a main row holding the
 * main content container cell. That cell holds three fieldsets, and the first fieldset's table
 * gets six rows, the first of which has three cells. Each method checks its own field for null,
 * builds the element, calls the child's initializer, then adds the child field it just filled. All
 * state is the controller's element fields, which serve as a cache, so repeat calls leave existing
 * subtrees as they are.
 */
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Form;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Navigation;
using EntitiesBase = Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Parameters;
using Fenlalio.CommonLibrary.Util;
using Fenlalio.CommonLibrary.MvcLib.Permissions;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Enums;
using AlneDex.CommonBusiness.MetaModels.Generated;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.CommonBusiness.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationEditModel>
    {
        
        /// <summary>
        /// Fills _frmMainFormTblMainTableTrRow2 with a row whose single cell is built by
        /// InitializeMainFormMainTableRow2Cell1Element. Being virtual, it can be overridden; an
        /// override that leaves the field null would make the parent's later Add receive null.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        public virtual void InitializeMainFormMainTableRow2Element()
        {
            // The null check makes the method idempotent: a second call neither rebuilds the row
            // nor adds its cell again, and any state set on the cached row since it was built
            // survives.
            if ((this._frmMainFormTblMainTableTrRow2 == null))
            {
                // The element is created with a null argument, as the other rows, cells, spans and
                // plain tables here are; only the fieldset constructor gets a key string.
                this._frmMainFormTblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrRow2.Controller = this;
                // Ids spell out the path of containers joined by underscores, so each child's Id
                // is its parent's Id plus a suffix. For example, the row
                // "frmMainForm_tblMainTable_trRow2" plus "_tdCell1" gives the cell's Id.
                this._frmMainFormTblMainTableTrRow2.Id = "frmMainForm_tblMainTable_trRow2";
                // This copies whatever reference _frmMainFormTblMainTable holds at this moment, so
                // the parent link is only set if that table field was assigned before this method
                // runs.
                this._frmMainFormTblMainTableTrRow2.ParentElement = this._frmMainFormTblMainTable;
                // Rows keep their children in a Cells collection, while tables, cells and
                // fieldsets keep theirs in ChildElements.
                this._frmMainFormTblMainTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is already assigned above, so the cell built here sees a non-null
                // parent when it copies _frmMainFormTblMainTableTrRow2 into its ParentElement.
                // Swapping the assignment and this call would leave that link null.
                this.InitializeMainFormMainTableRow2Cell1Element();
                // The add reads the field only after the initializer has run. It adds the cached
                // instance if the cell was built earlier by a direct call.
                this._frmMainFormTblMainTableTrRow2.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the single cell of row 2; its only child is the content table that carries the
        /// page title row and the main row.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        public virtual void InitializeMainFormMainTableRow2Cell1Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1.Controller = this;
                // Row Id "frmMainForm_tblMainTable_trRow2" plus "_tdCell1" gives this Id.
                this._frmMainFormTblMainTableTrRow2TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1";
                this._frmMainFormTblMainTableTrRow2TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow2;
                // The collection is created before the child initializer runs, so the Add below
                // has a list to append to.
                this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormMainTableRow2Cell1ContentElement();
                this._frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContent);
            }
        }
        
        /// <summary>
        /// Builds the content table in cell 1 with two rows, the title row first and the main row
        /// second, which is the order in which ChildElements holds them.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        public virtual void InitializeMainFormMainTableRow2Cell1ContentElement()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContent == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent";
                // "Form" is the same CSS class used for the supplier evaluation info table further
                // down.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.CssClass = "Form";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The title row is built and added before the main row, so it sits at index 0 of
                // ChildElements and the main row at index 1.
                this.InitializeMainFormMainTableRow2Cell1ContentRow1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1);
                // The main row's subtree is the deepest one here: the main row, then the container
                // cell, then three fieldsets and their tables and rows.
                this.InitializeMainFormMainTableRow2Cell1ContentMainElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContent.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain);
            }
        }
        
        /// <summary>
        /// Builds the first row of the content table, holding one cell that carries the page title
        /// span.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContent;
                // The collection starts empty; exactly one cell is added below.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1.Cells.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1);
            }
        }
        
        /// <summary>
        /// Builds the title cell and gives it the "PageTitle" CSS class; its only child is the
        /// action title span.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1Element()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1";
                // Only this cell and the content tables set a CssClass here; the other rows and
                // cells keep their defaults.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.CssClass = "PageTitle";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span is built after ChildElements exists and after this cell's field is set,
                // so its ParentElement points at this cell.
                this.InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
            }
        }
        
        /// <summary>
        /// Builds the title span. Its help text, tooltip and text all come from the controller's
        /// perspective placeholder helpers, keyed by the same name "Title".
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        public virtual void InitializeMainFormMainTableRow2Cell1ContentRow1Cell1ActionTitleElement()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trRow1_tdCell1_spnActionTitle";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1;
                // HelpText and Title take only the key, while Text takes the key and the span
                // itself, which is why the span must already be assigned to its field at this
                // point.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("Title");
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Title = this.InitializePerspectivePlaceholderToolTip("Title");
                // The span is passed in already wired to the controller, its Id and its parent, so
                // the helper sees a fully placed element.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
                this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle);
            }
        }
        
        /// <summary>
        /// Builds the main row of the content table; its single cell is the shared main content
        /// container, stored in _tdMainContentContainer.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainElement()
        {
            if ((this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain == null))
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Controller = this;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain";
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContent;
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The container cell is cached in a field of its own, so the add below uses
                // whatever that field holds after the call, including an instance built by an
                // earlier direct call.
                this.InitializeMainContentContainerElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain.Cells.Add(this._tdMainContentContainer);
            }
        }
        
        /// <summary>
        /// Builds the main content container cell and fills it with three fieldsets: evaluation
        /// info, questionnaire and notes.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        public virtual void InitializeMainContentContainerElement()
        {
            if ((this._tdMainContentContainer == null))
            {
                this._tdMainContentContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                this._tdMainContentContainer.Controller = this;
                // Unlike its siblings, this Id is a bare name and does not repeat the parent path
                // "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain".
                this._tdMainContentContainer.Id = "tdMainContentContainer";
                this._tdMainContentContainer.ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain;
                this._tdMainContentContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldsets are built and added one after another, so ChildElements ends up
                // holding info at index 0, questionnaire at 1 and notes at 2. Reordering these
                // pairs reorders the collection.
                this.InitializeSupplierEvaluationInfoP2GenElement();
                this._tdMainContentContainer.ChildElements.Add(this._fdsSupplierEvaluationInfoP2Gen);
                this.InitializeQuestionnaireP2GenElement();
                this._tdMainContentContainer.ChildElements.Add(this._fdsQuestionnaireP2Gen);
                this.InitializeSupplierEvaluationNotesP2GenElement();
                this._tdMainContentContainer.ChildElements.Add(this._fdsSupplierEvaluationNotesP2Gen);
            }
        }
        
        /// <summary>
        /// Builds the evaluation info fieldset with fixed text for its help, title and legend, and
        /// a sentence code, then adds its info table as the only child.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        public virtual void InitializeSupplierEvaluationInfoP2GenElement()
        {
            if ((this._fdsSupplierEvaluationInfoP2Gen == null))
            {
                // A single wrapper instance is created once and assigned to HelpText, Title and
                // Legend, so all three refer to the same object.
                StringValueWrapper __evaluationString2 = new StringValueWrapper("Evaluation Form Info");
                // This is the only constructor in this group that takes a string argument; the key
                // passed here is also the prefix of the SentenceCode set below.
                this._fdsSupplierEvaluationInfoP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.SupplierEvaluationEdit.fdsSupplierEvaluationInfoP2Gen");
                this._fdsSupplierEvaluationInfoP2Gen.Controller = this;
                this._fdsSupplierEvaluationInfoP2Gen.Id = "fdsSupplierEvaluationInfoP2Gen";
                this._fdsSupplierEvaluationInfoP2Gen.ParentElement = this._tdMainContentContainer;
                this._fdsSupplierEvaluationInfoP2Gen.HelpText = __evaluationString2;
                this._fdsSupplierEvaluationInfoP2Gen.Title = __evaluationString2;
                this._fdsSupplierEvaluationInfoP2Gen.Legend = __evaluationString2;
                // The two literals are joined at compile time into one constant: the fieldset's
                // key with ".ScreenElementHelpText" appended.
                this._fdsSupplierEvaluationInfoP2Gen.SentenceCode = "BusinessLine.Tendering.SupplierEvaluationEdit.fdsSupplierEvaluationInfoP2Gen.Sc" +
                    "reenElementHelpText";
                this._fdsSupplierEvaluationInfoP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableElement();
                this._fdsSupplierEvaluationInfoP2Gen.ChildElements.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable);
            }
        }
        
        /// <summary>
        /// Builds the info table inside the fieldset with six rows, each built by its own
        /// initializer and added right after that initializer returns.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableElement()
        {
            if ((this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable == null))
            {
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable.Controller = this;
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable";
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable.CssClass = "Form";
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable.ParentElement = this._fdsSupplierEvaluationInfoP2Gen;
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Rows 1 to 6 are added in ascending order, so row N sits at index N-1 of
                // ChildElements.
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow1Element();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable.ChildElements.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1);
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow2Element();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable.ChildElements.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow2);
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow3Element();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable.ChildElements.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow3);
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow4Element();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable.ChildElements.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow4);
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow5Element();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable.ChildElements.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow5);
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow6Element();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable.ChildElements.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow6);
            }
        }
        
        /// <summary>
        /// Builds row 1 of the info table with three cells, and makes its visibility depend on the
        /// current supplier evaluation having an identifier.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated code.")]
        public virtual void InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow1Element()
        {
            if ((this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1 == null))
            {
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1.Controller = this;
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1.Id = "fdsSupplierEvaluationInfoP2Gen_tblSupplierEvaluationInfoTable_trRow1";
                // The lambda runs each time IsVisible is read, not now, so it uses the model as it
                // is at that moment. For example, if UniqueIdentifier is null, HasValue is false
                // and the row reports itself not visible. The model and its
                // CurrentSupplierEvaluation value must be non-null whenever it is read.
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentSupplierEvaluation.Value.UniqueIdentifier.HasValue);
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1.ParentElement = this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTable;
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells 1 to 3 are added in that order, each right after its initializer has
                // filled the matching field.
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow1Cell1Element();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1.Cells.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell1);
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow1Cell2Element();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1.Cells.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell2);
                this.InitializeSupplierEvaluationInfoP2GenSupplierEvaluationInfoTableRow1Cell3Element();
                this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1.Cells.Add(this._fdsSupplierEvaluationInfoP2GenTblSupplierEvaluationInfoTableTrRow1TdCell3);
            }
        }
    }
}
