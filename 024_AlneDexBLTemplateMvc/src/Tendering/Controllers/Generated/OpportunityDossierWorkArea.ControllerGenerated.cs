/*
 * Builds, on demand, the branch of the work area's main form that appears only when the contract
 * notice in the model is in the Canceled state: a row holding a cell, a div panel, an inner table
 * and one row with a warning image and a message span. Each Initialize method creates one element
 * only if its field is still null. It wires the element to this controller, its Id and its parent,
 * and stores it in its field. Then it calls the initializer of each child and adds the child, and
 * finally registers itself with the base class under a string key. Calling the row's initializer
 * therefore builds the whole branch top-down, and each child reads its parent's field, which is
 * already set by then.
 */
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services;
using first = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.ReferenceData.Services;

using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.Report;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;



			using AlneDex.Mvc.Community.Tendering;
			using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts.Marketplace;
			using AlneDex.Mvc.Community.Tendering.Models.Generated;
			using Fenlalio.CommonLibrary.Services.Contracts.Common;
			using AlneDex.Mvc.Community.Tendering.Models;
			using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// Holds the main-content table used as the parent of the canceled row; the row initializer
        /// reads this field and does not assign it, so whatever it holds at that moment becomes the
        /// row's parent.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTrRowContentTdCell1TblMainContent;
        /// <summary>
        /// Root of the canceled-notice branch; while null, the row and everything below it have not
        /// been built for this controller instance.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled;
        protected MVCViewTableCell _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1;
        /// <summary>
        /// Panel div inside the row's only cell; it carries the RequestCanceledPanel CSS class and
        /// wraps the inner table.
        /// </summary>
        protected MVCViewDiv _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel;
        protected MVCViewTable _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel;
        protected MVCViewTableRow _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1;
        /// <summary>
        /// Warning icon shown in the first cell of the inner row; InitializeWaningP2GenElement
        /// creates it once.
        /// </summary>
        protected MVCViewImage _imgWaningP2Gen;
        protected MVCViewTableCell _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2;
        /// <summary>
        /// Message span placed in the second cell of the inner row;
        /// InitializeThisRequestWasCancelledByTheBuGenElement must leave it assigned before that
        /// cell adds it to its children.
        /// </summary>
        protected MVCViewSpan _spnThisRequestWasCancelledByTheBuGen;
        /// <summary>
        /// Entry point for the branch: builds the row, attaches a deferred visibility test, and
        /// builds its single cell. That cell in turn builds every deeper element, so one call
        /// yields the complete subtree.
        /// </summary>
        public virtual void InitializeMainFormContainerRowContentCell1MainContentRowCanceledElement()
        {
            // The null check makes the method idempotent: a second call, or a call from elsewhere
            // after the row exists, does nothing and keeps the first instance and its
            // registration.
            if (this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled == null)
            {
                var o = this;
                var __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled = new MVCViewTableRow();
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled.Controller = this;
                // Ids are the ancestor ids joined with underscores, so each element's Id starts
                // with its parent's Id, e.g. the cell below appends _tdRowCanceledCell1 to this
                // one.
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled.Id = "frmMainForm_tblContainer_trRowContent_tdCell1_tblMainContent_trRowCanceled";
                MVCViewTableRow __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledCurrent = __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled;
                // The wrapper keeps a lambda, so the condition is evaluated against Model when
                // visibility is read, not now. The null checks short-circuit left to right, giving
                // false when ContractNotice or its Value is null; otherwise the Value is cast to
                // the contract-notice result-set model and its state is compared with Canceled.
                // Only a Canceled state makes the row visible.
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledCurrent.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.
				DelegateValueWrapper<bool?>(() => Model.ContractNotice != null && Model.ContractNotice.Value != null && ((AlneDex.Mvc.Community.Tendering.Models.Generated.GetContractNoticeForOpportunityDossierWorkAreaQueryResultSetModelGenerated)Model.ContractNotice.Value).ContractNoticeState.Value == ContractNoticeStateDataContract.Canceled);
                // Parent is taken from the field's current value; the assignment copies the
                // reference as it stands at this instant.
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled.ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContent;
                // The field is set before the child initializer runs, because that initializer
                // reads this field to set the cell's ParentElement; reversing the order would give
                // the cell a null parent.
                o._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled = __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled;
                // A fresh cell collection is created here, before the cell is added, so the Add
                // below has a collection to add to.
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled.Cells = new MVCViewTableCellCollection();
                // Builds the cell if needed; after it returns the cell field is non-null and is
                // added as the row's only cell.
                InitializeMainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1Element();
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled.Cells.Add(_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1);
                // Registers the row with the base controller under this key so it can be looked up
                // by name; the key is the Id path without the type prefixes or underscores.
                base.AddViewElementInstance("MainFormContainerRowContentCell1MainContentRowCanceled", (IMVCViewElement)_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled);
            }
        }
        /// <summary>
        /// Builds the row's only cell, parents it to the row field, and fills it with the
        /// request-canceled panel div.
        /// </summary>
        public virtual void InitializeMainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1Element()
        {
            if (this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1 == null)
            {
                var o = this;
                var __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1 = new MVCViewTableCell();
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1.Controller = this;
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1.Id = "frmMainForm_tblContainer_trRowContent_tdCell1_tblMainContent_trRowCanceled_tdRowCanceledCell1";
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1.ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceled;
                o._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1 = __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1;
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The div initializer runs after this cell is stored in its field, so the div can
                // point to the cell as its parent.
                InitializeMainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelElement();
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1.ChildElements.Add(_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel);
                base.AddViewElementInstance("MainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1", (IMVCViewElement)_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1);
            }
        }
        /// <summary>
        /// Builds the panel div, styles it with RequestCanceledPanel, and places the inner
        /// request-cancel table inside it as its only child.
        /// </summary>
        public virtual void InitializeMainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelElement()
        {
            if (this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel == null)
            {
                var o = this;
                var __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel = new MVCViewDiv();
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.Controller = this;
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.Id = "frmMainForm_tblContainer_trRowContent_tdCell1_tblMainContent_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel";
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.CssClass = "RequestCanceledPanel";
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1;
                o._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel = __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel;
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table must exist before the Add on the next line; the initializer guarantees
                // the table field is assigned when it returns.
                InitializeMainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelElement();
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel.ChildElements.Add(_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel);
                base.AddViewElementInstance("MainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanel", (IMVCViewElement)_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel);
            }
        }
        /// <summary>
        /// Builds the inner table inside the panel; its children go into ChildElements instead of a
        /// row collection, and it gets a single row.
        /// </summary>
        public virtual void InitializeMainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelElement()
        {
            if (this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel == null)
            {
                var o = this;
                var __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel = new MVCViewTable();
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.Controller = this;
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.Id = "frmMainForm_tblContainer_trRowContent_tdCell1_tblMainContent_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel";
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanel;
                o._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel = __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel;
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // After this call the row field holds the inner row, which becomes the table's
                // only child.
                InitializeMainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1Element();
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel.ChildElements.Add(_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1);
                base.AddViewElementInstance("MainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelReqCancel", (IMVCViewElement)_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel);
            }
        }
        /// <summary>
        /// Builds the inner row with exactly two cells, the icon cell first and the message cell
        /// second; the Add order sets their order in Cells.
        /// </summary>
        public virtual void InitializeMainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1Element()
        {
            if (this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1 == null)
            {
                var o = this;
                var __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1 = new MVCViewTableRow();
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Controller = this;
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Id = "frmMainForm_tblContainer_trRowContent_tdCell1_tblMainContent_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1";
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancel;
                o._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1 = __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1;
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells = new MVCViewTableCellCollection();
                // Cell 1, holding the warning image, is created and added before cell 2 so it
                // comes first in the row.
                InitializeMainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1Element();
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells.Add(_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1);
                // Cell 2, holding the message span, is created and appended after cell 1.
                InitializeMainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2Element();
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1.Cells.Add(_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2);
                base.AddViewElementInstance("MainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1", (IMVCViewElement)_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1);
            }
        }
        /// <summary>
        /// Builds the first inner cell and gives it the warning image as its only child.
        /// </summary>
        public virtual void InitializeMainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 == null)
            {
                var o = this;
                var __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 = new MVCViewTableCell();
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.Controller = this;
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.Id = "frmMainForm_tblContainer_trRowContent_tdCell1_tblMainContent_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1_tdReqCancelRow1Cell1";
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1;
                o._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1 = __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1;
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The image initializer reads this cell's field for the image's parent, which is
                // why the field is assigned just above.
                InitializeWaningP2GenElement();
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1.ChildElements.Add(_imgWaningP2Gen);
                base.AddViewElementInstance("MainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell1", (IMVCViewElement)_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1);
            }
        }
        /// <summary>
        /// Creates the warning image with fixed Alt, Title and HelpText text and a source URL
        /// resolved through GenerateContentUrl.
        /// </summary>
        public virtual void InitializeWaningP2GenElement()
        {
            if (this._imgWaningP2Gen == null)
            {
                // One wrapper instance is shared by HelpText and Title, so both refer to the same
                // object holding the same text.
                var hmh_docs_aux_1 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Canceled");
                var o = this;
                // The constructor receives a dotted key string, distinct from the literal Alt text
                // set below.
                var __imgWaningP2Gen = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgWaningP2GenAlt");
                __imgWaningP2Gen.Controller = this;
                __imgWaningP2Gen.Id = "imgWaningP2Gen";
                // Alt gets its own wrapper with the same text as the shared one, not the shared
                // instance.
                __imgWaningP2Gen.Alt = new Fenlalio.CommonLibrary.MvcLib.Expressions.
				StringValueWrapper("Request Canceled");
                __imgWaningP2Gen.ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell1;
                __imgWaningP2Gen.HelpText = hmh_docs_aux_1;
                __imgWaningP2Gen.Title = hmh_docs_aux_1;
                // The relative image path is resolved once, here, through GenerateContentUrl, and
                // the resulting string is stored as a fixed value.
                __imgWaningP2Gen.Source = new Fenlalio.CommonLibrary.MvcLib.Expressions.
				StringValueWrapper(GenerateContentUrl("images/warning_small.png"));
                o._imgWaningP2Gen = __imgWaningP2Gen;
                // Unlike its ancestors, the image is registered under its short key, not the full
                // container path.
                base.AddViewElementInstance("WaningP2Gen", (IMVCViewElement)_imgWaningP2Gen);
            }
        }
        /// <summary>
        /// Builds the second inner cell, styled with RequestCanceledMessage, and puts the message
        /// span inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2Element()
        {
            if (this._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 == null)
            {
                var o = this;
                var __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 = new MVCViewTableCell();
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.Controller = this;
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.Id = "frmMainForm_tblContainer_trRowContent_tdCell1_tblMainContent_trRowCanceled_tdRowCanceledCell1_divRequestCanceledPanel_tblReqCancel_trReqCancelRow1_tdReqCancelRow1Cell2";
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.CssClass = "RequestCanceledMessage";
                __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ParentElement = _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1;
                o._frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2 = __frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2;
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The span initializer must leave the span field non-null, because the next line
                // adds that field to this cell's children.
                InitializeThisRequestWasCancelledByTheBuGenElement();
                _frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2.ChildElements.Add(_spnThisRequestWasCancelledByTheBuGen);
                // Last registration in the branch; once it returns, every element from the
                // canceled row down to this cell has been registered under its own key.
                base.AddViewElementInstance("MainFormContainerRowContentCell1MainContentRowCanceledRowCanceledCell1RequestCanceledPanelReqCancelReqCancelRow1ReqCancelRow1Cell2", (IMVCViewElement)_frmMainFormTblContainerTrRowContentTdCell1TblMainContentTrRowCanceledTdRowCanceledCell1DivRequestCanceledPanelTblReqCancelTrReqCancelRow1TdReqCancelRow1Cell2);
            }
        }
    }

}
