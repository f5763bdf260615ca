// Stand-in for the product's own generated code: the layout piece of the generated contract attachments and observations dialog
// controller, which the first commit's pieces name and no file holds: its release, area, controller and view names, the perspective
// asked for, its actions' arguments, the fields of its elements (as its clean-up names them, and the attachments grid), the main form
// (published in the view data under the keys its view reads) with the comments fieldset, its table and the table's contract identifier
// row that the other rows hang from, and the attachments grid's row builder (the row its OnContractAttachmentUploaded piece
// creates). The layout is written as the first commit's generated contract detail view (part 004's ContractDetailView) builds its
// comments fieldset and identifier.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract partial class ProcurementContractAttachmentsAndObservationsPopUpControllerGenerated
    {
        /// <summary>
        /// Area name returned by AreaName. The resource keys further down spell "Tendering" out as
        /// a literal, so changing this constant does not change them.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// "BusinessLine" is also the first segment of every resource key and SentenceCode below.
        /// Those keys are literals, so keep the two in step by hand.
        /// </summary>
        public override string ReleaseName
        {
            get { return "BusinessLine"; }
        }

        public override string AreaName
        {
            get { return AREA_NAME; }
        }

        public override string ControllerName
        {
            // ControllerName and ViewName return the same string. Changing one does not change the
            // other.
            get { return "ProcurementContractAttachmentsAndObservationsPopUp"; }
        }

        public override string ViewName
        {
            // Selects the view that reads the ViewData entries published by
            // InitializeMainFormElement, so a renamed view must still read those same keys.
            get { return "ProcurementContractAttachmentsAndObservationsPopUp"; }
        }

        // The actions' arguments.
        protected Nullable<ProcurementContractAttachmentsAndObservationsPopUpPerspectiveEnum> _currentPerspective;
        /// <summary>
        /// These two fields differ only in the casing of "ProcurementContract" versus "contract".
        /// They are separate storage, so each must be read under its own name.
        /// </summary>
        protected string _indexProcurementContractUniqueidentifier;
        protected string _indexcontractUniqueidentifier;
        /// <summary>
        /// Nullable, so DownloadContractAttachmentId returns null until something stores an id
        /// here.
        /// </summary>
        protected Nullable<long> _downloadContractAttachmentId;
        protected string _onContractAttachmentAddedPopupModelKey;
        protected string _onContractAttachmentUploadedPopupModelKey;
        /// <summary>
        /// The three save-all fields are all plain strings, including the document ids in
        /// _saveAllListDocIds. Any parsing of that value happens wherever it is read.
        /// </summary>
        protected string _saveAllContractUniqueIdentifier;
        protected string _saveAllBuyerComment;
        protected string _saveAllListDocIds;

        /// <summary>
        /// Read-only property with no setter, so only this class and its subclasses can assign the
        /// backing field.
        /// </summary>
        public Nullable<long> DownloadContractAttachmentId
        {
            get { return _downloadContractAttachmentId; }
        }

        /// <summary>
        /// Exposes the stored popup model key unchanged. It stays null until the field is assigned.
        /// </summary>
        public string OnContractAttachmentAddedPopupModelKey
        {
            get { return _onContractAttachmentAddedPopupModelKey; }
        }

        public string OnContractAttachmentUploadedPopupModelKey
        {
            get { return _onContractAttachmentUploadedPopupModelKey; }
        }

        // The elements.
        protected MVCViewForm _frmMainForm;
        /// <summary>
        /// Element fields start out null and are filled lazily by their Initialize methods. Nested
        /// fields spell out their parent path in the name, while the matching Id strings join the
        /// segments with underscores.
        /// </summary>
        protected MVCViewFieldSet _fdsCommentsFdsGen;
        protected MVCViewTable _tblTableCommentsGen;
        /// <summary>
        /// First row of the comments table. It holds a label cell and a value cell in its Cells
        /// collection.
        /// </summary>
        protected MVCViewTableRow _tblTableCommentsGenTrContractUniqueidentifierInformation;
        protected MVCViewTableCell _tblTableCommentsGenTrContractUniqueidentifierInformationTdCellContractInfo;
        protected MVCViewLabel _lblContractUniqueIdlblGen;
        protected MVCViewTableCell _tblTableCommentsGenTrContractUniqueidentifierInformationTdContractUniqueId;
        protected MVCViewLabel _lblUniqueidentifierlblGen;
        /// <summary>
        /// Supplier, owner, date and comment rows each follow the same label-cell-then-value-cell
        /// pattern as the identifier row.
        /// </summary>
        protected MVCViewTableRow _trSupplierInformationRowGen;
        protected MVCViewTableCell _tdSupplierInformationCellGen;
        protected MVCViewLabel _lblSupplierInformationlblGen;
        protected MVCViewTableCell _tdSupplierNameCellGen;
        protected MVCViewLabel _lblSupplierNamelbl;
        protected MVCViewTableRow _trRowOwnerInfo;
        protected MVCViewTableCell _tdCommentOwnerCell;
        protected MVCViewLabel _lblCommentOwnerlbl;
        protected MVCViewTableCell _tdCommentOwnerValueCellGen;
        protected MVCViewLabel _lblCommentOwnerValuelblGen;
        protected MVCViewTableRow _trCommentDateRowGen;
        protected MVCViewTableCell _tdCommentDateCell;
        protected MVCViewLabel _lblCommentDatelblGen;
        protected MVCViewTableCell _tdCommentDateValueCell;
        protected MVCViewLabel _lblCommentDatelblValueGen;
        protected MVCViewTableRow _trCommentRowGen;
        protected MVCViewTableCell _tdCommentCell;
        protected MVCViewLabel _lblCommentlblGen;
        protected MVCViewTableCell _tdCommentValueCell;
        /// <summary>
        /// The only input element in the comments table; every other cell holds a label.
        /// </summary>
        protected MVCViewTextArea _txaCommentValueTxtaGen;
        /// <summary>
        /// Line drawn after the comments fieldset, published in ViewData as
        /// "brkBreaqklineComments".
        /// </summary>
        protected MVCViewBreakline _frmMainFormBrkBreaqklineComments;
        protected MVCViewFieldSet _fdsContractAttachmentsSection;
        protected MVCViewTable _fdsContractAttachmentsSectionTblContractAttachmentsTable;
        protected MVCViewTableRow _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRow;
        protected MVCViewTableCell _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsListRowTdContractAttachmentsListCell;
        /// <summary>
        /// Attachments grid; InitializeContractAttachmentsRow builds its rows.
        /// </summary>
        protected MVCViewGrid _grdContractAttachments;
        protected MVCViewTableRow _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRow;
        protected MVCViewTableCell _fdsContractAttachmentsSectionTblContractAttachmentsTableTrContractAttachmentsActionsRowTdContractAttachmentsActionsCell;
        /// <summary>
        /// Groups the add, remove and upload-document buttons under the attachments list.
        /// </summary>
        protected MVCViewDiv _divAttachmentsActions;
        protected MVCViewButton _btnAddGen;
        protected MVCViewButton _btnRemoveGen;
        protected MVCViewButton _btnUploadDocumentGen;
        protected MVCViewBreakline _frmMainFormBrkBreaqklineAttachments;
        /// <summary>
        /// Closing div holding the save-all and cancel buttons, published in ViewData as
        /// "divCloseDiv".
        /// </summary>
        protected MVCViewDiv _divCloseDivGen;
        protected MVCViewButton _btnSaveAllBtnGen;
        protected MVCViewButton _btnCancelButtonGen;

        // The main form: the comments fieldset, the attachments section and the closing buttons, each section followed by its line.
        public virtual void InitializeMainFormElement()
        {
            // Guards against rebuilding: once the form exists, a second call does nothing. The
            // same element instances are kept and the ViewData entries are not set again.
            if (_frmMainForm == null)
            {
                // The form must be assigned before any child is initialized. Each child copies
                // _frmMainForm into its ParentElement, so building a child first would leave that
                // parent null.
                _frmMainForm = new MVCViewForm()
                {
                    Controller = this,
                    Id = "frmMainForm",
                };
                // The collection has to exist before the Add calls below; a null ChildElements
                // would make them fail.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Each Initialize call fills its field before that field is added. The order of
                // the Add calls gives the child order: fieldset, line, attachments section, line,
                // close div.
                InitializeCommentsFdsGenElement();
                _frmMainForm.ChildElements.Add(_fdsCommentsFdsGen);
                InitializeMainFormBreaqklineCommentsElement();
                _frmMainForm.ChildElements.Add(_frmMainFormBrkBreaqklineComments);
                InitializeContractAttachmentsSectionElement();
                _frmMainForm.ChildElements.Add(_fdsContractAttachmentsSection);
                InitializeMainFormBreaqklineAttachmentsElement();
                _frmMainForm.ChildElements.Add(_frmMainFormBrkBreaqklineAttachments);
                InitializeCloseDivGenElement();
                _frmMainForm.ChildElements.Add(_divCloseDivGen);
                // Only the form and its five direct children are published. The keys drop the
                // "Gen" suffix and the "frmMainForm" prefix, so _fdsCommentsFdsGen is stored as
                // "fdsCommentsFds".
                ViewData["frmMainForm"] = _frmMainForm;
                ViewData["fdsCommentsFds"] = _fdsCommentsFdsGen;
                ViewData["brkBreaqklineComments"] = _frmMainFormBrkBreaqklineComments;
                ViewData["fdsContractAttachmentsSection"] = _fdsContractAttachmentsSection;
                ViewData["brkBreaqklineAttachments"] = _frmMainFormBrkBreaqklineAttachments;
                ViewData["divCloseDiv"] = _divCloseDivGen;
            }
        }

        public virtual void InitializeCommentsFdsGenElement()
        {
            // Guarded like the form, so calling it again after the main form is built keeps the
            // existing fieldset.
            if (_fdsCommentsFdsGen == null)
            {
                // One wrapper supplies the fieldset's HelpText, Title and Legend, so all three
                // show the same text.
                StringValueWrapper helpText = new StringValueWrapper("Contract Comments");
                // Key layout is release.area.controller.element id, here "BusinessLine" +
                // "Tendering" + "ProcurementContractAttachmentsAndObservationsPopUp" +
                // "fdsCommentsFdsGen". The SentenceCode is that key plus ".ScreenElementHelpText".
                _fdsCommentsFdsGen = new MVCViewFieldSet("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.fdsCommentsFdsGen")
                {
                    Controller = this,
                    Id = "fdsCommentsFdsGen",
                    ParentElement = _frmMainForm,
                    HelpText = helpText,
                    Title = helpText,
                    Legend = helpText,
                    SentenceCode = "BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.fdsCommentsFdsGen.ScreenElementHelpText",
                };
                // The table is the fieldset's only child.
                _fdsCommentsFdsGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableCommentsGenElement();
                _fdsCommentsFdsGen.ChildElements.Add(_tblTableCommentsGen);
            }
        }

        // The comments table: the contract's identifier, its supplier, the comment's author and date, and the comment.
        public virtual void InitializeTableCommentsGenElement()
        {
            // The null check keeps the rows from being added twice when this method runs more than
            // once.
            if (_tblTableCommentsGen == null)
            {
                // The table's ParentElement is read from _fdsCommentsFdsGen, which
                // InitializeCommentsFdsGenElement assigns before calling here.
                _tblTableCommentsGen = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "tblTableCommentsGen",
                    CssClass = "Form",
                    ParentElement = _fdsCommentsFdsGen,
                };
                // Rows are added in display order: identifier, supplier, comment owner, comment
                // date, comment.
                _tblTableCommentsGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeTableCommentsGenContractUniqueidentifierInformationElement();
                _tblTableCommentsGen.ChildElements.Add(_tblTableCommentsGenTrContractUniqueidentifierInformation);
                InitializeSupplierInformationRowGenElement();
                _tblTableCommentsGen.ChildElements.Add(_trSupplierInformationRowGen);
                InitializeRowOwnerInfoElement();
                _tblTableCommentsGen.ChildElements.Add(_trRowOwnerInfo);
                InitializeCommentDateRowGenElement();
                _tblTableCommentsGen.ChildElements.Add(_trCommentDateRowGen);
                InitializeCommentRowGenElement();
                _tblTableCommentsGen.ChildElements.Add(_trCommentRowGen);
            }
        }

        public virtual void InitializeTableCommentsGenContractUniqueidentifierInformationElement()
        {
            // The row is built only once. Its cells are appended to Cells rather than to a
            // ChildElements collection.
            if (_tblTableCommentsGenTrContractUniqueidentifierInformation == null)
            {
                _tblTableCommentsGenTrContractUniqueidentifierInformation = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblTableCommentsGen_trContractUniqueidentifierInformation",
                    ParentElement = _tblTableCommentsGen,
                };
                // Cells must be created before the two Add calls below.
                _tblTableCommentsGenTrContractUniqueidentifierInformation.Cells = new MVCViewTableCellCollection();
                // The label cell (CssClass "Label") goes in first and the value cell (CssClass
                // "Field") second, matching the two-column layout of the other rows.
                InitializeTableCommentsGenContractUniqueidentifierInformationCellContractInfoElement();
                _tblTableCommentsGenTrContractUniqueidentifierInformation.Cells.Add(_tblTableCommentsGenTrContractUniqueidentifierInformationTdCellContractInfo);
                InitializeTableCommentsGenContractUniqueidentifierInformationContractUniqueIdElement();
                _tblTableCommentsGenTrContractUniqueidentifierInformation.Cells.Add(_tblTableCommentsGenTrContractUniqueidentifierInformationTdContractUniqueId);
            }
        }

        public virtual void InitializeTableCommentsGenContractUniqueidentifierInformationCellContractInfoElement()
        {
            // The guard makes the cell and its label a single instance per controller.
            if (_tblTableCommentsGenTrContractUniqueidentifierInformationTdCellContractInfo == null)
            {
                _tblTableCommentsGenTrContractUniqueidentifierInformationTdCellContractInfo = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblTableCommentsGen_trContractUniqueidentifierInformation_tdCellContractInfo",
                    CssClass = "Label",
                    ParentElement = _tblTableCommentsGenTrContractUniqueidentifierInformation,
                };
                // The cell's only child is the identifier's caption label.
                _tblTableCommentsGenTrContractUniqueidentifierInformationTdCellContractInfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeContractUniqueIdlblGenElement();
                _tblTableCommentsGenTrContractUniqueidentifierInformationTdCellContractInfo.ChildElements.Add(_lblContractUniqueIdlblGen);
            }
        }

        public virtual void InitializeContractUniqueIdlblGenElement()
        {
            // Built once; the label's ParentElement comes from the label cell, so that cell must
            // already be assigned.
            if (_lblContractUniqueIdlblGen == null)
            {
                // One wrapper supplies the caption's Text, HelpText and Title, so all three read
                // "Contract Unique Identifier".
                StringValueWrapper helpText = new StringValueWrapper("Contract Unique Identifier");
                // Key follows the same release.area.controller.element id layout as the fieldset's
                // key, with the label's Id as the last segment.
                _lblContractUniqueIdlblGen = new MVCViewLabel("BusinessLine.Tendering.ProcurementContractAttachmentsAndObservationsPopUp.lblContractUniqueIdlblGen")
                {
                    Controller = this,
                    Id = "lblContractUniqueIdlblGen",
                    CssClass = "FenlalioSpan",
                    ParentElement = _tblTableCommentsGenTrContractUniqueidentifierInformationTdCellContractInfo,
                    HelpText = helpText,
                    Title = helpText,
                    Text = helpText,
                };
            }
        }

        // The identifier's cell, with the contract's identifier (its label is built by
        // ProcurementContractAttachmentsAndObservationsPopUpControllerGenerated.cs).
        public virtual void InitializeTableCommentsGenContractUniqueidentifierInformationContractUniqueIdElement()
        {
            // Value cell of the identifier row, styled "Field" as opposed to the caption cell's
            // "Label".
            if (_tblTableCommentsGenTrContractUniqueidentifierInformationTdContractUniqueId == null)
            {
                _tblTableCommentsGenTrContractUniqueidentifierInformationTdContractUniqueId = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblTableCommentsGen_trContractUniqueidentifierInformation_tdContractUniqueId",
                    CssClass = "Field",
                    ParentElement = _tblTableCommentsGenTrContractUniqueidentifierInformation,
                };
                // The cell's child collection must exist before the value label is added.
                _tblTableCommentsGenTrContractUniqueidentifierInformationTdContractUniqueId.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Fills _lblUniqueidentifierlblGen, which is then added as this cell's only child.
                InitializeUniqueidentifierlblGenElement();
                _tblTableCommentsGenTrContractUniqueidentifierInformationTdContractUniqueId.ChildElements.Add(_lblUniqueidentifierlblGen);
            }
        }

        // The attachments grid's row of an attachment (its selection, name, description, download and detail columns).
        protected virtual MVCViewGridRow InitializeContractAttachmentsRow(int rowIdxContractAttachments, DocumentModelValueNode item)
        {
            // Passes the row index and data node through unchanged to
            // CreateContractAttachmentsRow. Because the method is virtual, a subclass can override
            // it to change every attachments row in one place.
            return CreateContractAttachmentsRow(rowIdxContractAttachments, item);
        }
    }
}
