// Stand-in for the product's own code: the piece of the generated award objection reply dialog's controller that holds what the first
// commit's pieces name but do not hold: its release and area names, the fields of its elements (in the order its clean-up names
// them), the properties of its actions' arguments over the fields its CONTROLLER_NAME and AttachAttachmentsCompanyDocs pieces
// set, and the initializers of the main form, the reply table and its decision row (its label and the first two cells;
// AwardObjectionReplySupportControllerGenerated.cs holds the third), which no piece holds: written as the pieces write their
// other rows (a row, its cells as the pieces' initializers build them), the table's rows in the clean-up's order, the form
// published in the view data under its id (the view reads it and the table).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract partial class AwardObjectionReplySupportControllerGenerated
    {
        /// <summary>
        /// Private, so only this class's parts can read it. The second segment of the label's
        /// sentence code at the decision label repeats the same "Tendering".
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// The first segment of the sentence code passed to the decision label's constructor
        /// repeats this "BusinessLine".
        /// </summary>
        public override string ReleaseName { get { return "BusinessLine"; } }

        // The elements.

        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Each element field stays null until its Initialize method builds it. Every initializer
        /// below tests its field for null first, so each element is built once per controller
        /// instance.
        /// </summary>
        protected MVCViewTable _tblObjectionReplyTable;
        /// <summary>
        /// The rows' fields come in the same order as the table adds the rows. Each row is followed
        /// by its cells, and each cell by the elements inside it.
        /// </summary>
        protected MVCViewTableRow _tblObjectionReplyTableTrDecisionRow;
        protected MVCViewTableCell _tblObjectionReplyTableTrDecisionRowTdCell1;
        protected MVCViewLabel _lblDecisionGen;
        protected MVCViewTableCell _tblObjectionReplyTableTrDecisionRowTdCell2;
        protected MVCViewRadioButtonGroup _rdbgObjectionDecision;
        protected MVCViewTableCell _tblObjectionReplyTableTrDecisionRowTdCell3;
        /// <summary>
        /// The target row's three cells mirror the decision row's. The third cell holds a
        /// validation span.
        /// </summary>
        protected MVCViewTableRow _tblObjectionReplyTableTrTargetRow;
        protected MVCViewTableCell _tblObjectionReplyTableTrTargetRowTdCell1;
        protected MVCViewLabel _lblRecipientsGen;
        protected MVCViewTableCell _tblObjectionReplyTableTrTargetRowTdCell2;
        protected MVCViewSelect _selDecisionTargets;
        protected MVCViewTableCell _tblObjectionReplyTableTrTargetRowTdCell3;
        protected MVCViewSpan _spnSpanValidationCellInformation;
        /// <summary>
        /// This row's fields have no tblObjectionReplyTable prefix, but the table still adds this
        /// row third.
        /// </summary>
        protected MVCViewTableRow _trDocumentsButtonsRow;
        protected MVCViewTableCell _trDocumentsButtonsRowTdCell1;
        protected MVCViewSpan _spnAttachmentsGen;
        protected MVCViewTableCell _trDocumentsButtonsRowTdCell2;
        protected MVCViewContextMenu _cmObjectionsDecisionAddDocuments;
        protected MVCViewTableCell _trDocumentsButtonsRowTdCell3;
        /// <summary>
        /// This is the only row declared with a single cell, holding the attachments grid.
        /// </summary>
        protected MVCViewTableRow _tblObjectionReplyTableTrDocumentsRow;
        protected MVCViewTableCell _tblObjectionReplyTableTrDocumentsRowTdCell;
        protected MVCViewGrid _grdAttachmentsGrid;
        protected MVCViewTableRow _tblObjectionReplyTableTrRowActions;
        protected MVCViewTableCell _tblObjectionReplyTableTrRowActionsTdCell2;
        protected MVCViewDiv _divObjectionDecisionDocumentsContainer;
        protected MVCViewButton _btnUploadObjectionDecisionDocumentsPopup;
        protected MVCViewContextMenu _cmObjectionDecisionDocumentsOptions;
        /// <summary>
        /// The reasons row: a span label in the first cell, then the text area and its validation
        /// span in the second.
        /// </summary>
        protected MVCViewTableRow _tblObjectionReplyTableTrMessageTextRow;
        protected MVCViewTableCell _tblObjectionReplyTableTrMessageTextRowTdCell1;
        protected MVCViewSpan _spnDecisionReasonLabel;
        protected MVCViewTableCell _tblObjectionReplyTableTrMessageTextRowTdCell2;
        protected MVCViewTextArea _txaDecisionReasons;
        protected MVCViewSpan _spnSpanDecisionValidationCellInformation;
        /// <summary>
        /// The last row keeps the cancel link and the submit button inside one div in its first
        /// cell.
        /// </summary>
        protected MVCViewTableRow _tblObjectionReplyTableTrActionsRow;
        protected MVCViewTableCell _tblObjectionReplyTableTrActionsRowTdCell1;
        protected MVCViewDiv _tblObjectionReplyTableTrActionsRowTdCell1DivButtons;
        protected MVCViewLink _lnkCancel1Gen;
        protected MVCViewButton _btnSubmitObjectionReply;

        // The popup model keys and document ids the call-backs' actions keep (their fields, set by the CONTROLLER_NAME and
        // AttachAttachmentsCompanyDocs pieces).
        private string _attachAttachmentsCompanyDocsPopupModelKey;
        /// <summary>
        /// The three popup model keys are plain strings. The document ids beneath are nullable, so
        /// null can stand for no id given.
        /// </summary>
        private string _onAttachmentChangedPopupModelKey;
        private string _onDocumentsSignedPopupModelKey;
        private long? _onAttachmentChangedCallerDocumentId;
        private long? _removeFileDocumentId;
        private long? _downloadFileDocumentId;

        // The actions' arguments, as the controller reads them.
        protected long? CreateId { get { return _createId; } }

        /// <summary>
        /// A nullable type, so null can stand for no decision given.
        /// </summary>
        protected ObjectionDecisionStateDataContract? CreateObjectionDecision { get { return _createObjectionDecision; } }

        protected long? ViewId { get { return _viewId; } }

        /// <summary>
        /// Like every getter here, it is read-only. Nothing in this part writes the fields these
        /// getters return.
        /// </summary>
        protected string AttachAttachmentsPopupModelKey { get { return _attachAttachmentsPopupModelKey; } }

        protected string OnAttachmentChangedPopupModelKey { get { return _onAttachmentChangedPopupModelKey; } }

        protected string OnDocumentsSignedPopupModelKey { get { return _onDocumentsSignedPopupModelKey; } }

        protected long? OnAttachmentChangedCallerDocumentId { get { return _onAttachmentChangedCallerDocumentId; } }

        protected long? RemoveFileDocumentId { get { return _removeFileDocumentId; } }

        protected long? DownloadFileDocumentId { get { return _downloadFileDocumentId; } }

        // The main form: the reply table.
        public virtual void InitializeMainFormElement()
        {
            // Because of this null check, a second call rebuilds nothing and does not publish the
            // form again.
            if (this._frmMainForm == null)
            {
                // The form gets no ParentElement; it is the root of the element tree below.
                this._frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                // The collection must exist before the Add below, which would otherwise be called
                // on null.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form field is already set at this point, so the table initializer can copy
                // it into its ParentElement. If the table were built first, its parent would be
                // null. Its own null check would then keep it that way on this call.
                this.InitializeObjectionReplyTableElement();
                // The Add reads the field only after the initializer above has filled it. Swapping
                // the two lines would add null.
                this._frmMainForm.ChildElements.Add(this._tblObjectionReplyTable);
                // The ViewData key equals the form's Id, "frmMainForm", which is how the view
                // finds the form.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        // The reply table: the decision, its recipients, the documents' buttons, the documents, their actions, the reasons and the
        // dialog's buttons.
        public virtual void InitializeObjectionReplyTableElement()
        {
            // The same build-once guard as the form's. A table built here before the form exists
            // keeps a null parent.
            if (this._tblObjectionReplyTable == null)
            {
                this._tblObjectionReplyTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = "tblObjectionReplyTable",
                    ParentElement = this._frmMainForm,
                };
                // Both the attribute name and its value are wrapped in StringValueWrapper. This
                // makes the table span its container's full width.
                this._tblObjectionReplyTable.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("width:100%");
                this._tblObjectionReplyTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The seven rows follow one pattern: initialize, then add. The children end up in
                // the order of the Add calls, decision row first and actions row last.
                this.InitializeObjectionReplyTableDecisionRowElement();
                this._tblObjectionReplyTable.ChildElements.Add(this._tblObjectionReplyTableTrDecisionRow);
                this.InitializeObjectionReplyTableTargetRowElement();
                this._tblObjectionReplyTable.ChildElements.Add(this._tblObjectionReplyTableTrTargetRow);
                this.InitializeDocumentsButtonsRowElement();
                this._tblObjectionReplyTable.ChildElements.Add(this._trDocumentsButtonsRow);
                this.InitializeObjectionReplyTableDocumentsRowElement();
                this._tblObjectionReplyTable.ChildElements.Add(this._tblObjectionReplyTableTrDocumentsRow);
                this.InitializeObjectionReplyTableRowActionsElement();
                this._tblObjectionReplyTable.ChildElements.Add(this._tblObjectionReplyTableTrRowActions);
                this.InitializeObjectionReplyTableMessageTextRowElement();
                this._tblObjectionReplyTable.ChildElements.Add(this._tblObjectionReplyTableTrMessageTextRow);
                this.InitializeObjectionReplyTableActionsRowElement();
                this._tblObjectionReplyTable.ChildElements.Add(this._tblObjectionReplyTableTrActionsRow);
                // The table is published under its Id as well, so the view can read it apart from
                // the form.
                this.ViewData["tblObjectionReplyTable"] = this._tblObjectionReplyTable;
            }
        }

        // The decision row: its label, the decisions' radio group and its validation cell.
        public virtual void InitializeObjectionReplyTableDecisionRowElement()
        {
            // The row's parent is the table field. Building this row before the table leaves that
            // parent null.
            if (this._tblObjectionReplyTableTrDecisionRow == null)
            {
                this._tblObjectionReplyTableTrDecisionRow = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = "tblObjectionReplyTable_trDecisionRow",
                    ParentElement = this._tblObjectionReplyTable,
                };
                // A row keeps its cells in Cells, a MVCViewTableCellCollection, not in
                // ChildElements as the form, table and cells do.
                this._tblObjectionReplyTableTrDecisionRow.Cells = new MVCViewTableCellCollection();
                // The three cells are built and added in order: label cell, radio group cell, then
                // the third cell.
                this.InitializeObjectionReplyTableDecisionRowCell1Element();
                this._tblObjectionReplyTableTrDecisionRow.Cells.Add(this._tblObjectionReplyTableTrDecisionRowTdCell1);
                this.InitializeObjectionReplyTableDecisionRowCell2Element();
                this._tblObjectionReplyTableTrDecisionRow.Cells.Add(this._tblObjectionReplyTableTrDecisionRowTdCell2);
                this.InitializeObjectionReplyTableDecisionRowCell3Element();
                this._tblObjectionReplyTableTrDecisionRow.Cells.Add(this._tblObjectionReplyTableTrDecisionRowTdCell3);
            }
        }

        /// <summary>
        /// The decision row's first cell; the only one of its cells given the "Label" CSS class.
        /// </summary>
        public virtual void InitializeObjectionReplyTableDecisionRowCell1Element()
        {
            if (this._tblObjectionReplyTableTrDecisionRowTdCell1 == null)
            {
                this._tblObjectionReplyTableTrDecisionRowTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblObjectionReplyTable_trDecisionRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._tblObjectionReplyTableTrDecisionRow,
                };
                // The cell's single child is the decision label, parented back to this cell.
                this._tblObjectionReplyTableTrDecisionRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeDecisionGenElement();
                this._tblObjectionReplyTableTrDecisionRowTdCell1.ChildElements.Add(this._lblDecisionGen);
            }
        }

        /// <summary>
        /// The label never needs rebuilding, so it too is built only while its field is null.
        /// </summary>
        public virtual void InitializeDecisionGenElement()
        {
            if (this._lblDecisionGen == null)
            {
                // One wrapper feeds HelpText, Title and Text, so all three show "Decision".
                StringValueWrapper text = new StringValueWrapper("Decision");
                // The sentence code is release, area, dialog and element id joined by dots. Here
                // that is "BusinessLine" (ReleaseName), "Tendering" (AREA_NAME),
                // "AwardObjectionReply" and "lblDecisionGen", the same as the Id below.
                this._lblDecisionGen = new MVCViewLabel("BusinessLine.Tendering.AwardObjectionReply.lblDecisionGen")
                {
                    Controller = this,
                    Id = "lblDecisionGen",
                    ParentElement = this._tblObjectionReplyTableTrDecisionRowTdCell1,
                    HelpText = text,
                    Title = text,
                    Text = text,
                };
            }
        }

        /// <summary>
        /// The second cell carries no CssClass, unlike the first.
        /// </summary>
        public virtual void InitializeObjectionReplyTableDecisionRowCell2Element()
        {
            if (this._tblObjectionReplyTableTrDecisionRowTdCell2 == null)
            {
                this._tblObjectionReplyTableTrDecisionRowTdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tblObjectionReplyTable_trDecisionRow_tdCell2",
                    ParentElement = this._tblObjectionReplyTableTrDecisionRow,
                };
                this._tblObjectionReplyTableTrDecisionRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The Add on the next line reads _rdbgObjectionDecision after
                // InitializeObjectionDecisionElement has run, the same initialize-then-add order
                // as the other cells.
                this.InitializeObjectionDecisionElement();
                this._tblObjectionReplyTableTrDecisionRowTdCell2.ChildElements.Add(this._rdbgObjectionDecision);
            }
        }
    }
}
