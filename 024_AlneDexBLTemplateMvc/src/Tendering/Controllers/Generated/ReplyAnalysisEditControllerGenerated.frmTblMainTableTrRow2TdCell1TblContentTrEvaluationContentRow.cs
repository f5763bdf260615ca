/*
 * Builds, on demand, the part of the ReplyAnalysisEdit view tree under the first cell of the
 * evaluation content row. That cell holds a div with an anchor bar, the "Single Evaluations" field
 * set with its evaluations table, a break line and the supplier-evaluation field set. Each
 * Initialize method runs only while its field is null: it creates the element with this
 * controller, a fixed Id and the parent field's current value as ParentElement, initializes and
 * adds its children in order, then registers the element through AddViewElementInstance. Calling
 * the cell initializer therefore builds the whole subtree top down, and later calls change
 * nothing. The fields are the shared state, and a child reads its parent from the parent's field
 * at the moment the child is created.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    ///   <para>Represents the 'ReplyAnalysisEdit' controller in it's generated form.</para>
    /// </summary>
    /// <remarks>
    ///   <para>This is an abstract class that only contains generated elements.
    /// The elements are lazily instantiated.</para>
    /// </remarks>
    public abstract partial class ReplyAnalysisEditControllerGenerated
        : ProcedureDocumentControllerBase<ReplyAnalysisEditModel>
    {
        /// <summary>
        ///   <para>The '_frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow' view element.</para>
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRow;
        /// <summary>
        ///   <para>The '_frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1' view element.</para>
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1;
        /// <summary>
        ///   <para>The '_frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1_divDivEvaluation' view element.</para>
        /// </summary>
        protected MVCViewDiv _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluation;
        /// <summary>
        ///   <para>The 'frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1_divDivEvaluation_ancbarEvaluationAnchorBar' view element.</para>
        /// </summary>
        protected MVCViewAnchorBar _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluationAncbarEvaluationAnchorBar;
        /// <summary>
        ///   <para>The '_fdsReplyEvaluationP2Gen' view element.</para>
        /// </summary>
        protected MVCViewFieldSet _fdsReplyEvaluationP2Gen;
        /// <summary>
        ///   <para>The '_fdsReplyEvaluationP2Gen_tblEvaluationsTable' view element.</para>
        /// </summary>
        protected MVCViewTable _fdsReplyEvaluationP2GenTblEvaluationsTable;
        /// <summary>
        ///   <para>The '_fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRow1' view element.</para>
        /// </summary>
        protected MVCViewTableRow _fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1;
        /// <summary>
        ///   <para>The '_fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRow1_tdCell1' view element.</para>
        /// </summary>
        protected MVCViewTableCell _fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1;
        /// <summary>
        ///   <para>The '_grdGridEvaluations' view element.</para>
        /// </summary>
        protected MVCViewGrid _grdGridEvaluations;
        /// <summary>
        ///   <para>The '_fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRow1_tdCell1_divButtons' view element.</para>
        /// </summary>
        protected MVCViewDiv _fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1DivButtons;
        /// <summary>
        ///   <para>The '_fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRowNoEvaluation' view element.</para>
        /// </summary>
        protected MVCViewTableRow _fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation;
        /// <summary>
        ///   <para>The '_fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRowEvaluationCreate' view element.</para>
        /// </summary>
        protected MVCViewTableRow _fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate;
        /// <summary>
        ///   <para>The '_frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1_Brkbr' view element.</para>
        /// </summary>
        protected MVCViewBreakline _frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1Brkbr;
        /// <summary>
        ///   <para>The '_fdsSupplierEvaluationP2Gen' view element.</para>
        /// </summary>
        protected MVCViewFieldSet _fdsSupplierEvaluationP2Gen;

        /// <summary>
        ///   <para>Initializes the '_frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1' view element.</para>
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentEvaluationContentRowCell1Element()
        {
            // The null check makes this method idempotent: a second call neither rebuilds the cell
            // nor registers it again, so overrides that need a fresh cell must clear the field
            // first.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1 == null)
            {
                // ParentElement takes the evaluation content row field as it stands now; nothing
                // in these methods assigns that row field, so it must already be set for the cell
                // to have a parent.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRow,
                };
                // The collection is created before any child initializer runs, because the Add
                // calls below need it to exist.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already assigned at this point, so the div created here gets
                // this cell as its ParentElement.
                this.InitializeMainFormMainTableRow2Cell1ContentEvaluationContentRowCell1DivEvaluationElement();
                // The field set by the initializer is added as is, so an override of that
                // initializer has to leave the field assigned.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1.ChildElements.Add(
                    this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluation);
                // The order of these Add calls fixes the order of the children: the evaluation
                // div, then the single-evaluations field set, then the break line, then the
                // supplier-evaluation field set.
                this.InitializeReplyEvaluationP2GenElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1.ChildElements.Add(this._fdsReplyEvaluationP2Gen);
                this.InitializeMainFormMainTableRow2Cell1ContentEvaluationContentRowCell1brElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1.ChildElements.Add(
                    this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1Brkbr);
                this.InitializeSupplierEvaluationP2GenElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1.ChildElements.Add(this._fdsSupplierEvaluationP2Gen);
                // Registration happens last, after all children are attached, and uses a key that
                // differs from the element's Id.
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentEvaluationContentRowCell1", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1);
            }
        }

        /// <summary>
        ///   <para>Initializes the '_frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1_divDivEvaluation' view element.</para>
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentEvaluationContentRowCell1DivEvaluationElement()
        {
            // If this runs on its own before the cell exists, the div gets a null ParentElement; a
            // later cell build then skips recreating it because of this check, so the div is added
            // to the cell's children but keeps the null parent.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluation == null)
            {
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluation = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1_divDivEvaluation",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1,
                };
                // The child collection must exist before the anchor bar is added below.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div field is already assigned, so the anchor bar created here points to this
                // div as its parent.
                this.InitializeMainFormMainTableRow2Cell1ContentEvaluationContentRowCell1DivEvaluationEvaluationAnchorBarElement();
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluation.ChildElements.Add(
                    this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluationAncbarEvaluationAnchorBar);
                // The div is registered only on its first build, after its anchor bar has been
                // added.
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentEvaluationContentRowCell1DivEvaluation", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluation);
            }
        }

        /// <summary>
        ///   <para>Initializes the 'frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1_divDivEvaluation_ancbarEvaluationAnchorBar' view element.</para>
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentEvaluationContentRowCell1DivEvaluationEvaluationAnchorBarElement()
        {
            // Like the other initializers, the anchor bar is created and registered once; repeated
            // calls leave the existing instance alone.
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluationAncbarEvaluationAnchorBar == null)
            {
                // One wrapper instance is used for both HelpText and Title, so both always carry
                // the same text.
                StringValueWrapper _l100 = new StringValueWrapper("Back To Top");
                // The same sentence code is passed to the bar and to its inner anchor. The GoToTop
                // link takes its text from the global GoToTop sentence, falling back to its
                // default value, and points to "#Top". The anchor carries the "jumptarget" class
                // and the name "Evaluation". The anchor bar itself has no child collection, since
                // its parts are set as properties.
                this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluationAncbarEvaluationAnchorBar = new MVCViewAnchorBar("BusinessLine.Tendering.ReplyAnalysisEdit.frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1_divDivEvaluation_ancbarEvaluationAnchorBarSummaryAnchor")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1_divDivEvaluation_ancbarEvaluationAnchorBar",
                    CssClass = "AnchorContainer",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluation,
                    HelpText = _l100,
                    Title = _l100,
                    GoToTop = new MVCViewLink(null)
                    {
                        Id = "GoToTop",
                        CssClass = "AnchorLink",
                        Text = new StringValueWrapper()
                        {
                            Value = this.GetGlobalSentenceValue(
                                    Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop, 
                                    Fenlalio.CommonLibrary.MvcLib.Helpers.MvcLibSentencesSentences.MvcLibCommonMessages.GoToTop_DefaultValue),
                        },
                        Href = new StringValueWrapper()
                        {
                            Value = "#Top",
                        },
                    },
                    Anchor = new MVCViewAnchor("BusinessLine.Tendering.ReplyAnalysisEdit.frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trEvaluationContentRow_tdCell1_divDivEvaluation_ancbarEvaluationAnchorBarSummaryAnchor")
                    {
                        Id = "SummaryAnchor",
                        CssClass = "AnchorLabel jumptarget",
                        Text = new StringValueWrapper("Evaluation"),
                        Name = new StringValueWrapper()
                        {
                            Value = "Evaluation",
                        },
                    },
                };
                // Registration comes after the whole anchor bar, including its link and anchor,
                // has been built.
                this.AddViewElementInstance("MainFormMainTableRow2Cell1ContentEvaluationContentRowCell1DivEvaluationEvaluationAnchorBar", this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1DivDivEvaluationAncbarEvaluationAnchorBar);
            }
        }

        /// <summary>
        ///   <para>Initializes the '_fdsReplyEvaluationP2Gen' view element.</para>
        /// </summary>
        public virtual void InitializeReplyEvaluationP2GenElement()
        {
            // The field set is built once. Its ParentElement is read from the cell field, so it is
            // only linked to the cell when the cell initializer has run first.
            if (_fdsReplyEvaluationP2Gen == null)
            {
                // This wrapper becomes the field set's legend below, kept separate from the
                // sentence code given to the constructor.
                StringValueWrapper _l200 = new StringValueWrapper("Single Evaluations");
                // The constructor argument and SentenceCode use the same code string.
                this._fdsReplyEvaluationP2Gen = new MVCViewFieldSet("BusinessLine.Tendering.ReplyAnalysisEdit.fdsReplyEvaluationP2Gen")
                {
                    Controller = this,
                    Id = "fdsReplyEvaluationP2Gen",
                    ParentElement = this._frmMainFormTblMainTableTrRow2TdCell1TblContentTrEvaluationContentRowTdCell1,
                    SentenceCode = "BusinessLine.Tendering.ReplyAnalysisEdit.fdsReplyEvaluationP2Gen",
                };
                // The legend is set after construction, outside the object initializer, but before
                // any child is built.
                this._fdsReplyEvaluationP2Gen.Legend = _l200;
                // The collection has to exist before the evaluations table is added.
                this._fdsReplyEvaluationP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The field set field is assigned before this call, so the table gets it as its
                // parent.
                this.InitializeReplyEvaluationP2GenEvaluationsTableElement();
                this._fdsReplyEvaluationP2Gen.ChildElements.Add(this._fdsReplyEvaluationP2GenTblEvaluationsTable);
                // The field set is registered only after its table subtree is complete.
                this.AddViewElementInstance("ReplyEvaluationP2Gen", this._fdsReplyEvaluationP2Gen);
            }
        }

        /// <summary>
        ///   <para>Initializes the '_fdsReplyEvaluationP2Gen_tblEvaluationsTable' view element.</para>
        /// </summary>
        public virtual void InitializeReplyEvaluationP2GenEvaluationsTableElement()
        {
            // The table is created once; a repeated call keeps the existing table and its rows.
            if (_fdsReplyEvaluationP2GenTblEvaluationsTable == null)
            {
                // The table's ParentElement comes from the field set field; if that field is still
                // null, the table has no parent.
                this._fdsReplyEvaluationP2GenTblEvaluationsTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsReplyEvaluationP2Gen_tblEvaluationsTable",
                    CssClass = "Form",
                    ParentElement = this._fdsReplyEvaluationP2Gen,
                };
                // The row collection is created before the three row initializers run, so each row
                // can be added right after it is built.
                this._fdsReplyEvaluationP2GenTblEvaluationsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The rows are added in this order: the evaluations row, the no-evaluation row,
                // then the create row, and that order is the order they hold in ChildElements.
                this.InitializeReplyEvaluationP2GenEvaluationsTableRow1Element();
                this._fdsReplyEvaluationP2GenTblEvaluationsTable.ChildElements.Add(this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1);
                this.InitializeReplyEvaluationP2GenEvaluationsTableRowNoEvaluationElement();
                this._fdsReplyEvaluationP2GenTblEvaluationsTable.ChildElements.Add(this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowNoEvaluation);
                this.InitializeReplyEvaluationP2GenEvaluationsTableRowEvaluationCreateElement();
                this._fdsReplyEvaluationP2GenTblEvaluationsTable.ChildElements.Add(this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRowEvaluationCreate);
                // The table is registered after all three rows are attached.
                this.AddViewElementInstance("ReplyEvaluationP2GenEvaluationsTable", this._fdsReplyEvaluationP2GenTblEvaluationsTable);
            }
        }

        /// <summary>
        ///   <para>Initializes the '_fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRow1' view element.</para>
        /// </summary>
        public virtual void InitializeReplyEvaluationP2GenEvaluationsTableRow1Element()
        {
            // The first row is built once, and its visibility rule is fixed at that time.
            if (_fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1 == null)
            {
                // IsVisible wraps a delegate, so the Model is read each time visibility is asked
                // for, not at construction. Because && binds before ?:, the row is shown only when
                // Evaluations has a value, HasEvaluationConfig's value equals true, and
                // Evaluations has at least one child node. For example, with a config of true, 3
                // nodes give visible and 0 nodes give hidden. When Evaluations has no value, the
                // && stops before HasEvaluationConfig is read and the result is false.
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRow1",
                    IsVisible = new DelegateValueWrapper<bool?>(
                            () => this.Model.Evaluations.HasValue && Equals(this.Model.HasEvaluationConfig.Value.Value, true) ? 
                                this.Model.Evaluations.Value.ChildNodesCount > 0 : false),
                    ParentElement = this._fdsReplyEvaluationP2GenTblEvaluationsTable,
                };
                // This row keeps its children in a Cells collection rather than ChildElements, so
                // its cell is added through Cells.
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned, so the cell created by this call gets the row
                // as its parent.
                this.InitializeReplyEvaluationP2GenEvaluationsTableRow1Cell1Element();
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1.Cells.Add(this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1);
                // The row is registered after its cell has been added.
                this.AddViewElementInstance("ReplyEvaluationP2GenEvaluationsTableRow1", this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1);
            }
        }

        /// <summary>
        ///   <para>Initializes the '_fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRow1_tdCell1' view element.</para>
        /// </summary>
        public virtual void InitializeReplyEvaluationP2GenEvaluationsTableRow1Cell1Element()
        {
            // The cell is built once and takes the row field as its parent at that time.
            if (_fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1 == null)
            {
                // The cell has no CssClass or visibility of its own, so it is shown or hidden with
                // its row.
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsReplyEvaluationP2Gen_tblEvaluationsTable_trRow1_tdCell1",
                    ParentElement = this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1,
                };
                // The collection is set up before the grid and the buttons div are built and
                // added.
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The grid comes first in the cell, followed by the buttons div, in the order of
                // these Add calls.
                this.InitializeGridEvaluationsElement();
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1.ChildElements.Add(this._grdGridEvaluations);
                this.InitializeReplyEvaluationP2GenEvaluationsTableRow1Cell1ButtonsElement();
                this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1.ChildElements.Add(this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1DivButtons);
                // The cell is registered last, after the grid and the buttons div are attached.
                this.AddViewElementInstance("ReplyEvaluationP2GenEvaluationsTableRow1Cell1", this._fdsReplyEvaluationP2GenTblEvaluationsTableTrRow1TdCell1);
            }
        }
    }
}
