/*
 * Builds part of the view element tree for the comparative analysis edit page: a title cell with a
 * perspective-driven caption, and a row that warns when the analysis was invalidated by an
 * amendment. Each Initialize method creates its element only while the backing field is null, sets
 * Controller, Id, parent and styling, then calls the Initialize method of each child and adds that
 * child to its own collection. Each call registers the element under a string key through
 * AddViewElementInstance. Calling a top-level method such as InitializeContentRowCanceledElement
 * therefore builds and links its whole subtree in one depth-first pass. The parent must be
 * assigned before a child is initialized, because each child copies the parent field at the moment
 * it is built.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Community.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Resources;
using AlneDex.Services.Marketplace.Contracts.Tendering.DataContracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Enumerations;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Web.Mvc;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated partial class for <code>ComparativeAnalysisEditController</code>.
    /// </summary>
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel>
    {
        #region Fields
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable_tblContent: tblContent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContent;
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow_tblContent_trRow1: trRow1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContentTrRow1;
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell_tblContent_trRow1_tdCell1: tdCell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContentTrRow1TdCell1;
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan_tblContent_trRow1_tdCell1_spnActionTitle: spnActionTitle.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _tblContentTrRow1TdCell1SpnActionTitle;
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow_tblContent_trRowCanceled: trRowCanceled.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContentTrRowCanceled;
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell_tblContent_trRowCanceled_tdRowCanceledCell1: tdRowCanceledCell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContentTrRowCanceledTdRowCanceledCell1;
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv_tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel: divReplyCanceledPanel.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel;
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable_tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel_tblReplyCancel: tblReplyCancel.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel;
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow_tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel_tblReplyCancel_trReplyCancelRow1: trReplyCancelRow1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1;
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell_tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel_tblReplyCancel_trReplyCancelRow1_tdReqCancelRow1Cell1: tdReqCancelRow1Cell1.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1;
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage_WaningInvalidReply: WaningInvalidReply.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage _imgWaningInvalidReply;
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell_tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel_tblReplyCancel_trReplyCancelRow1_tdReplyCancelRow1Cell2: tdReplyCancelRow1Cell2.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2;
    
        /// <summary>
        /// Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan_CanceledMessage: CanceledMessage.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnCanceledMessage;
    
        #endregion
        #region Contents initialization
    
        /// <summary>
        /// Initializes MVCViewElement ContentRow1Cell1.
        /// </summary>
        public virtual void InitializeContentRow1Cell1Element()
        {
            // The null guard makes the method idempotent: a repeated call neither rebuilds the
            // cell nor registers it a second time under the same key.
            if (_tblContentTrRow1TdCell1 == null)
            {
                _tblContentTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                // Every element gets this controller as its owner; the placeholder lookups and the
                // Model used in later expressions are read from the same instance.
                _tblContentTrRow1TdCell1.Controller = this;
                _tblContentTrRow1TdCell1.Id = "tblContent_trRow1_tdCell1";
                _tblContentTrRow1TdCell1.CssClass = "PageTitle";
                // _tblContentTrRow1 is read now, not later, so if the row field is still null when
                // this runs, the cell keeps a null ParentElement even after the row is created.
                _tblContentTrRow1TdCell1.ParentElement = _tblContentTrRow1;
                _tblContentTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The field is assigned before this call, so the span built inside it sees a
                // non-null parent cell in its own ParentElement assignment.
                this.InitializeContentRow1Cell1ActionTitleElement();
                // Added after the initializer returns; if the span had been built earlier by a
                // direct call, the guard skips creation and the existing instance is added here.
                _tblContentTrRow1TdCell1.ChildElements.Add(_tblContentTrRow1TdCell1SpnActionTitle);
    
                // The key is the element path without the tbl/tr/td prefixes, unlike the Id, which
                // keeps the full underscore-separated path.
                this.AddViewElementInstance("ContentRow1Cell1", _tblContentTrRow1TdCell1);
            }
        }
    
        /// <summary>
        /// Initializes MVCViewElement ContentRow1Cell1ActionTitle.
        /// </summary>
        public virtual void InitializeContentRow1Cell1ActionTitleElement()
        {
            // If this method is called directly before InitializeContentRow1Cell1Element,
            // ParentElement is taken from a null field, and the guard prevents it from being set
            // again on the later call.
            if (_tblContentTrRow1TdCell1SpnActionTitle == null)
            {
                _tblContentTrRow1TdCell1SpnActionTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                _tblContentTrRow1TdCell1SpnActionTitle.Controller = this;
                _tblContentTrRow1TdCell1SpnActionTitle.Id = "tblContent_trRow1_tdCell1_spnActionTitle";
                _tblContentTrRow1TdCell1SpnActionTitle.ParentElement = _tblContentTrRow1TdCell1;
                // Help text, tooltip and text are all looked up under the same placeholder name,
                // so the caption can change with the current perspective without a separate
                // element for each one.
                _tblContentTrRow1TdCell1SpnActionTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("Title");
                _tblContentTrRow1TdCell1SpnActionTitle.Title = this.InitializePerspectivePlaceholderToolTip("Title");
                // The element itself is passed along with the placeholder name, so the lookup can
                // act on the span as well as return the text assigned to it.
                _tblContentTrRow1TdCell1SpnActionTitle.Text = this.InitializePerspectivePlaceholderValue("Title", _tblContentTrRow1TdCell1SpnActionTitle);
                this.InitializePerspectivePlaceholderValue("Title", _tblContentTrRow1TdCell1SpnActionTitle);
    
                this.AddViewElementInstance("ContentRow1Cell1ActionTitle", _tblContentTrRow1TdCell1SpnActionTitle);
            }
        }
    
        /// <summary>
        /// Initializes MVCViewElement ContentRowCanceled.
        /// </summary>
        public virtual void InitializeContentRowCanceledElement()
        {
            // Builds the warning row together with its whole subtree of cell, panel, inner table,
            // inner row and two cells. Only the row carries a visibility rule; its descendants
            // have none set here.
            if (_tblContentTrRowCanceled == null)
            {
                _tblContentTrRowCanceled = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tblContentTrRowCanceled.Controller = this;
                _tblContentTrRowCanceled.Id = "tblContent_trRowCanceled";
                // The delegate is evaluated whenever visibility is read, not once at build time.
                // Example: InvalidatedByAmendment true and perspective other than
                // ViewAnalysisResume gives visible; the same analysis under ViewAnalysisResume
                // gives hidden; a null flag compares unequal to true and gives hidden.
                // CurrentAnalysis.Value must be a ComparativeAnalysisModel: the as cast otherwise
                // yields null and the member access throws NullReferenceException.
                _tblContentTrRowCanceled.IsVisible = new DelegateValueWrapper<bool?>(() => { return object.Equals((Model.CurrentAnalysis.Value as AlneDex.Mvc.Marketplace.Tendering.Models.ComparativeAnalysisModel).InvalidatedByAmendment.Value, true) && !object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditPerspectiveEnum.ViewAnalysisResume); });
                // Links to _tblContent as it stands at this moment; the outer table is read here
                // but not created by any method in this file.
                _tblContentTrRowCanceled.ParentElement = _tblContent;
                // Rows hold their children in a Cells collection, while cells, divs and tables
                // below use ChildElements.
                _tblContentTrRowCanceled.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Builds the single cell holding the panel before it is added.
                this.InitializeContentRowCanceledRowCanceledCell1Element();
                _tblContentTrRowCanceled.Cells.Add(_tblContentTrRowCanceledTdRowCanceledCell1);
    
                this.AddViewElementInstance("ContentRowCanceled", _tblContentTrRowCanceled);
            }
        }
    
        /// <summary>
        /// Initializes MVCViewElement ContentRowCanceledRowCanceledCell1.
        /// </summary>
        public virtual void InitializeContentRowCanceledRowCanceledCell1Element()
        {
            // Same create-once pattern; the cell carries no CSS class and serves only as a
            // container for the panel div.
            if (_tblContentTrRowCanceledTdRowCanceledCell1 == null)
            {
                _tblContentTrRowCanceledTdRowCanceledCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblContentTrRowCanceledTdRowCanceledCell1.Controller = this;
                _tblContentTrRowCanceledTdRowCanceledCell1.Id = "tblContent_trRowCanceled_tdRowCanceledCell1";
                _tblContentTrRowCanceledTdRowCanceledCell1.ParentElement = _tblContentTrRowCanceled;
                _tblContentTrRowCanceledTdRowCanceledCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The panel is created after this cell's field is set, so the panel's
                // ParentElement points at this cell.
                this.InitializeContentRowCanceledRowCanceledCell1ReplyCanceledPanelElement();
                _tblContentTrRowCanceledTdRowCanceledCell1.ChildElements.Add(_tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel);
    
                this.AddViewElementInstance("ContentRowCanceledRowCanceledCell1", _tblContentTrRowCanceledTdRowCanceledCell1);
            }
        }
    
        /// <summary>
        /// Initializes MVCViewElement ContentRowCanceledRowCanceledCell1ReplyCanceledPanel.
        /// </summary>
        public virtual void InitializeContentRowCanceledRowCanceledCell1ReplyCanceledPanelElement()
        {
            // Wraps the inner warning table in a div, so styling for the whole warning box goes on
            // one element.
            if (_tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel == null)
            {
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv();
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel.Controller = this;
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel.Id = "tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel";
                // The class name is shared with request-cancel panels, so the same styling applies
                // here.
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel.CssClass = "RequestCanceledPanel";
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel.ParentElement = _tblContentTrRowCanceledTdRowCanceledCell1;
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Builds the inner table and, through it, the icon and message cells.
                this.InitializeContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelElement();
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel.ChildElements.Add(_tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel);
    
                this.AddViewElementInstance("ContentRowCanceledRowCanceledCell1ReplyCanceledPanel", _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel);
            }
        }
    
        /// <summary>
        /// Initializes MVCViewElement ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancel.
        /// </summary>
        public virtual void InitializeContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelElement()
        {
            // This nested table holds its one row in ChildElements, not in a Cells collection,
            // unlike the row-to-cell links elsewhere in this file.
            if (_tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel == null)
            {
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel.Controller = this;
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel.Id = "tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel_tblReplyCancel";
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel.ParentElement = _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanel;
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The inner row is built before it is added, so the row and everything under it
                // exist when it joins the table.
                this.InitializeContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1Element();
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel.ChildElements.Add(_tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1);
    
                this.AddViewElementInstance("ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancel", _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel);
            }
        }
    
        /// <summary>
        /// Initializes MVCViewElement ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1.
        /// </summary>
        public virtual void InitializeContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1Element()
        {
            // The inner row has two cells, added in a fixed order: the icon cell first, then the
            // message cell, which sets their left-to-right order in the row.
            if (_tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1 == null)
            {
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1.Controller = this;
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1.Id = "tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel_tblReplyCancel_trReplyCancelRow1";
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1.ParentElement = _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancel;
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Icon cell; it is created and added first.
                this.InitializeContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReqCancelRow1Cell1Element();
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1.Cells.Add(_tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1);
                // Message cell; it is created second and placed after the icon cell.
                this.InitializeContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReplyCancelRow1Cell2Element();
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1.Cells.Add(_tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2);
    
                this.AddViewElementInstance("ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1", _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1);
            }
        }
    
        /// <summary>
        /// Initializes MVCViewElement ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReqCancelRow1Cell1.
        /// </summary>
        public virtual void InitializeContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReqCancelRow1Cell1Element()
        {
            // Container cell for the warning icon only; it has no CSS class of its own.
            if (_tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1 == null)
            {
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1.Controller = this;
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1.Id = "tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel_tblReplyCancel_trReplyCancelRow1_tdReqCancelRow1Cell1";
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1.ParentElement = _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1;
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The image reads this cell's field as its parent, so it must be built after the
                // assignment above.
                this.InitializeWaningInvalidReplyElement();
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1.ChildElements.Add(_imgWaningInvalidReply);
    
                this.AddViewElementInstance("ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReqCancelRow1Cell1", _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1);
            }
        }
    
        /// <summary>
        /// Initializes MVCViewElement WaningInvalidReply.
        /// </summary>
        public virtual void InitializeWaningInvalidReplyElement()
        {
            // Builds the warning icon with literal English text for help and alt; the image path
            // is resolved once, here.
            if (_imgWaningInvalidReply == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both always show the
                // same text.
                var commonHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Invalid Comparative Analysis");
                // The constructor takes a dotted key, kept apart from the literal Alt text set
                // below.
                _imgWaningInvalidReply = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.ComparativeAnalysisEdit.imgWaningInvalidReplyAlt");
                _imgWaningInvalidReply.Controller = this;
                _imgWaningInvalidReply.Id = "imgWaningInvalidReply";
                // Alt gets its own wrapper with the same text as the shared help wrapper, not the
                // shared instance.
                _imgWaningInvalidReply.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Invalid Comparative Analysis");
                _imgWaningInvalidReply.ParentElement = _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReqCancelRow1Cell1;
                _imgWaningInvalidReply.HelpText = commonHelpText;
                _imgWaningInvalidReply.Title = commonHelpText;
                // GenerateContentUrl runs once at build time and its result is wrapped as a fixed
                // string, so the URL is not recomputed on each render.
                _imgWaningInvalidReply.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GenerateContentUrl("images/warning_small.png"));
    
                // The short key and the short Id match the element name rather than its full tree
                // path, unlike the container elements.
                this.AddViewElementInstance("WaningInvalidReply", _imgWaningInvalidReply);
            }
        }
    
        /// <summary>
        /// Initializes MVCViewElement ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReplyCancelRow1Cell2.
        /// </summary>
        public virtual void InitializeContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReplyCancelRow1Cell2Element()
        {
            // Cell that holds the explanatory text next to the icon; its CSS class styles the
            // message.
            if (_tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2 == null)
            {
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2.Controller = this;
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2.Id = "tblContent_trRowCanceled_tdRowCanceledCell1_divReplyCanceledPanel_tblReplyCancel_trReplyCancelRow1_tdReplyCancelRow1Cell2";
                // Like the panel class, this class name is shared with request-cancel messages.
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2.CssClass = "RequestCanceledMessage";
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2.ParentElement = _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1;
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span takes this cell's field as its parent, so the field must be assigned
                // first, as it is above.
                this.InitializeCanceledMessageElement();
                _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2.ChildElements.Add(_spnCanceledMessage);
    
                this.AddViewElementInstance("ContentRowCanceledRowCanceledCell1ReplyCanceledPanelReplyCancelReplyCancelRow1ReplyCancelRow1Cell2", _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2);
            }
        }
    
        /// <summary>
        /// Initializes MVCViewElement CanceledMessage.
        /// </summary>
        public virtual void InitializeCanceledMessageElement()
        {
            // Builds the message span; the same English sentence serves as help text, tooltip and
            // visible text.
            if (_spnCanceledMessage == null)
            {
                // One wrapper is assigned to HelpText, Title and Text alike, so all three always
                // carry the same text.
                var commonHelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("This analysis is invalid due to an amendment applied after its creation");
                // As with the image, the constructor receives a dotted key while the literal text
                // goes through the wrappers below.
                _spnCanceledMessage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnCanceledMessage");
                _spnCanceledMessage.Controller = this;
                _spnCanceledMessage.Id = "spnCanceledMessage";
                _spnCanceledMessage.ParentElement = _tblContentTrRowCanceledTdRowCanceledCell1DivReplyCanceledPanelTblReplyCancelTrReplyCancelRow1TdReplyCancelRow1Cell2;
                _spnCanceledMessage.HelpText = commonHelpText;
                _spnCanceledMessage.Title = commonHelpText;
                // Text is assigned before the type test below, which then checks this same
                // wrapper.
                _spnCanceledMessage.Text = commonHelpText;
    
                // The branch runs only when the assigned wrapper is a StringFormatValueWrapper;
                // for any other wrapper type, no sentence-values attribute is added.
                if (this._spnCanceledMessage.Text is StringFormatValueWrapper)
                {
                    // Collects one entry per format value, in the order the wrapper returns them.
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormat = _spnCanceledMessage.Text as StringFormatValueWrapper;
                    // Each value is a string wrapper that may lack a value, so HasValue is checked
                    // before Value is read.
                    foreach (IValueWrapper<string> sentenceValue in stringFormat.Values)
                    {
                        // ComponentName is always empty; ComponentValue is the value, or empty
                        // when the wrapper has none. Example: values "3" and an unset wrapper give
                        // two entries, one with ComponentValue "3" and one with an empty
                        // ComponentValue.
                        sentenceValues.Add(new { ComponentName = string.Empty, ComponentValue = sentenceValue.HasValue ? sentenceValue.Value : string.Empty});
                    }
    
                    // The list is serialized for use as an HTML attribute and stored under
                    // data-sentencevalues.
                    this._spnCanceledMessage.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
    
                // Registered only after the optional attribute is set, so the stored instance
                // already carries it.
                this.AddViewElementInstance("CanceledMessage", _spnCanceledMessage);
            }
        }
    
        #endregion
    }
}
