/*
 * Sets up an MVC controller base for the tendering "ReplyEnvelope" screen: it fixes the release,
 * area, controller, view and screen-code strings the base class reads, keeps per-request action
 * parameters in private fields behind public properties, and builds the screen's view element tree
 * on demand. Those parameters cover document upload, signing, download, check-box changes,
 * confidentiality flags, signature deletion and questionnaire documents. InitializeMainFormElement
 * creates the form and then calls InitializeMainFormContentElement, which calls
 * InitializeSummaryEnvelopeDetailsElement before adding its result. Each of these steps is guarded
 * by a null check on its own field, so repeated calls reuse the existing elements, and the
 * finished form is published to the view through ViewData under "frmMainForm".
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using AlneDex.Archive.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.DataSheetManager.TenderingSupport.Controllers;
using AlneDex.DataSheetManager.TenderingSupport.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Models.Tendering;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Models;
using AlneDex.ReferenceData.Mvc.Client.Entities;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Factories;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.ReferenceData.Mvc.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        /// <summary>
        /// AreaName, ControllerName and ViewName return these constants, while ReleaseName and
        /// ScreenCode return their own literals, so changing a constant does not change the screen
        /// code string.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ReplyEnvelope";
        private const string VIEW_NAME = "ReplyEnvelope";

        /// <summary>
        /// Always returns the fixed literal "BusinessLine"; no state is read, so every call on any
        /// instance gives the same value.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }
        /// <summary>
        /// The value reads as release, area and view joined by dots ("BusinessLine" + "Tendering" +
        /// "ReplyEnvelope"), but it is a hard-coded literal rather than built from ReleaseName,
        /// AREA_NAME and VIEW_NAME, so it must be edited by hand if those change.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ReplyEnvelope";
            }
        }
        
        /// <summary>
        /// Both are nullable, so a null value can be told apart from the enum's default member;
        /// nothing in the methods shown here assigns them.
        /// </summary>
        private ReplyEnvelopePerspectiveEnum? _currentPerspective;
        private ReplyEnvelopeInitActionEnum? _currentInitAction;

        /// <summary>
        /// Each property below only passes values to and from the matching underscore-prefixed
        /// private field, with no validation or conversion, so null, empty or duplicate values are
        /// stored exactly as given.
        /// </summary>
        public string EditProcedureRequestUID { get => _editProcedureRequestUID; set => _editProcedureRequestUID = value; }
        public string ViewProcedureRequestUID { get => _viewProcedureRequestUID; set => _viewProcedureRequestUID = value; }
        public string OnDocumentsUploadedPopupModelKey { get => _onDocumentsUploadedPopupModelKey; set => _onDocumentsUploadedPopupModelKey = value; }
        public string OnDocumentsSignedPopupModelKey { get => _onDocumentsSignedPopupModelKey; set => _onDocumentsSignedPopupModelKey = value; }
        public string RemoveSingleDocumentDocumentId { get => _removeSingleDocumentDocumentId; set => _removeSingleDocumentDocumentId = value; }
        /// <summary>
        /// The long? and bool? parameters keep null as a possible value, which a plain long or bool
        /// could not hold, so a caller can tell an unset parameter from 0 or false.
        /// </summary>
        public long? UpdateDocumentToUploadEnvelopeItemId { get => _updateDocumentToUploadEnvelopeItemId; set => _updateDocumentToUploadEnvelopeItemId = value; }
        public long? UpdateDocumentToUploadEnvelopeItemDocumentId { get => _updateDocumentToUploadEnvelopeItemDocumentId; set => _updateDocumentToUploadEnvelopeItemDocumentId = value; }
        public bool? UpdateDocumentToUploadIsChangeDocument { get => _updateDocumentToUploadIsChangeDocument; set => _updateDocumentToUploadIsChangeDocument = value; }
        public long? UpdateDocumentToSignEnvelopeItemId { get => _updateDocumentToSignEnvelopeItemId; set => _updateDocumentToSignEnvelopeItemId = value; }
        public long? UpdateDocumentToSignEnvelopeItemDocumentId { get => _updateDocumentToSignEnvelopeItemDocumentId; set => _updateDocumentToSignEnvelopeItemDocumentId = value; }
        public long? DownloadDocumentDocumentId { get => _downloadDocumentDocumentId; set => _downloadDocumentDocumentId = value; }
        public long? DocumentCheckChangedDocumentId { get => _documentCheckChangedDocumentId; set => _documentCheckChangedDocumentId = value; }
        public long? DocumentCheckQuestionnaireChangedDocumentId { get => _documentCheckQuestionnaireChangedDocumentId; set => _documentCheckQuestionnaireChangedDocumentId = value; }
        /// <summary>
        /// The trailing ? means ProcedureRequestEnvelopeContentTypeDataContract is a value type
        /// wrapped in Nullable, so this property can also be null, unlike a plain value of that
        /// type.
        /// </summary>
        public ProcedureRequestEnvelopeContentTypeDataContract? DocumentCheckChangedAllDocType { get => _documentCheckChangedAllDocType; set => _documentCheckChangedAllDocType = value; }
        public bool? DocumentCheckChangedAllDocumentCheckBoxSelected { get => _documentCheckChangedAllDocumentCheckBoxSelected; set => _documentCheckChangedAllDocumentCheckBoxSelected = value; }
        public long? OnIsConfidentialChangeEnvelopeItemDocId { get => _onIsConfidentialChangeEnvelopeItemDocId; set => _onIsConfidentialChangeEnvelopeItemDocId = value; }
        public long? OnIsConfidentialityAcceptedChangeEnvelopeItemDocId { get => _onIsConfidentialityAcceptedChangeEnvelopeItemDocId; set => _onIsConfidentialityAcceptedChangeEnvelopeItemDocId = value; }
        public string OnAdhocDocumentAddedPopupModelKey { get => _onAdhocDocumentAddedPopupModelKey; set => _onAdhocDocumentAddedPopupModelKey = value; }
        public string SignDocumentsQuestionnaireDivisionIdentifier { get => _signDocumentsQuestionnaireDivisionIdentifier; set => _signDocumentsQuestionnaireDivisionIdentifier = value; }
        public long? SignDocumentsDocumentId { get => _signDocumentsDocumentId; set => _signDocumentsDocumentId = value; }
        public string OnUploadNewDocumentPopupModelKey { get => _onUploadNewDocumentPopupModelKey; set => _onUploadNewDocumentPopupModelKey = value; }
        public string OnDocumentUpdatedPopupModelKey { get => _onDocumentUpdatedPopupModelKey; set => _onDocumentUpdatedPopupModelKey = value; }
        public string OnUploadMultipleNewDocumentsPopupModelKey { get => _onUploadMultipleNewDocumentsPopupModelKey; set => _onUploadMultipleNewDocumentsPopupModelKey = value; }
        public string OnAdhocDocumentsAddedPopupModelKey { get => _onAdhocDocumentsAddedPopupModelKey; set => _onAdhocDocumentsAddedPopupModelKey = value; }
        public long? DeleteSignatureReplyEnvelopeItemDocId { get => _deleteSignatureReplyEnvelopeItemDocId; set => _deleteSignatureReplyEnvelopeItemDocId = value; }
        public long? DeleteSignatureSignatureId { get => _deleteSignatureSignatureId; set => _deleteSignatureSignatureId = value; }
        public long? RemoveQuestionnaireDocumentDocId { get => _removeQuestionnaireDocumentDocId; set => _removeQuestionnaireDocumentDocId = value; }
        public long? RemoveQuestionnaireDocumentLineId { get => _removeQuestionnaireDocumentLineId; set => _removeQuestionnaireDocumentLineId = value; }
        public string OnQuestionnaireDocumentsAddedPopupModelKey { get => _onQuestionnaireDocumentsAddedPopupModelKey; set => _onQuestionnaireDocumentsAddedPopupModelKey = value; }
        public long? OnQuestionnaireDocumentsAddedLineId { get => _onQuestionnaireDocumentsAddedLineId; set => _onQuestionnaireDocumentsAddedLineId = value; }

        /// <summary>
        /// These protected fields hold the elements of the screen's view tree and stay null until
        /// an initializer builds them; the initializers shown test for null before building, so a
        /// non-null field means that element already exists and will not be rebuilt.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewDiv _frmMainFormDivContent;
        protected MVCViewTable _tblTableGeneralInformation;
        protected MVCViewTableRow _tblTableGeneralInformationTrRow1;
        protected MVCViewTableCell _tblTableGeneralInformationTrRow1TdCell1;
        protected MVCViewInclude<ReplyNotesQuestionSupplierController, ReplyNotesQuestionSupplierModel, ReplyEnvelopeModel> _incReplyNotesInclude;
        protected MVCViewTable _sumSummaryEnvelopeDetailsTblTableDocumentsHeader;
        protected MVCViewTableRow _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1;
        protected MVCViewTableCell _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1;
        protected MVCViewTable _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainer;
        protected MVCViewRepeater _sumSummaryEnvelopeDetailsTblTableDocumentsHeaderTrRow1TdCell1TblTableContainerRptEnvelopeItemRepeater;
        protected MVCViewBreakline _sumSummaryEnvelopeDetailsBrkQuestionnaireBreakline;
        protected MVCViewTable _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaire;
        protected MVCViewTableRow _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitle;
        protected MVCViewTableCell _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireTitleTdCellQuestionnaireTitle;
        protected MVCViewSpan _spnSpnHeaderTitle;
        protected MVCViewTableRow _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeader;
        protected MVCViewTableCell _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckbox;
        protected MVCViewCheckBox _chkDocumentCheckBoxHQuestionnaire;
        protected MVCViewScript _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderCheckboxScrToggleQuestionnaireChecks;
        protected MVCViewTableCell _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderQuestion;
        protected MVCViewSpan _spnSpnQuestionHeader;
        protected MVCViewTableCell _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderReference;
        protected MVCViewSpan _spnSpnReferenceHeader;
        protected MVCViewTableCell _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDocumentName;
        protected MVCViewSpan _spnSpnDocumentNameHeader;
        protected MVCViewTableCell _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderDetail;
        protected MVCViewSpan _spnSpnDetailHeader;
        protected MVCViewTableCell _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderSignature;
        protected MVCViewSpan _spnSpnSignatureHeader;
        protected MVCViewTableCell _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderButtons;
        protected MVCViewTableCell _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireHeaderTdCellHeaderIcons;
        protected MVCViewTableRow _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElements;
        protected MVCViewTableCell _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItems;
        protected MVCViewRepeater _sumSummaryEnvelopeDetailsTblTableDocumentsQuestionnaireTrDocumentsQuestionnaireElementsTdDocumentsQuestionnaireElementItemsRptDocumentsQuestionnaireItemRepeater;
        protected MVCViewImage _imgDocumentsImage;
        protected MVCViewLabel _lblDocumentsTitle;
        protected MVCViewLabel _lblLabelRequestedDocuments;
        protected MVCViewLabel _lblRequestedDocuments;
        protected MVCViewLabel _lblLabelMissingDocumentsRed;
        protected MVCViewLabel _lblLabelMissingDocuments;
        protected MVCViewLabel _lblMissingDocumentsRed;
        protected MVCViewLabel _lblMissingDocuments;
        protected MVCViewContextMenu _cmDocumentsOperations;
        /// <summary>
        /// Backing storage for the public parameter properties; as reference or nullable fields
        /// they all start as null until a setter runs.
        /// </summary>
        private string _editProcedureRequestUID;
        private string _viewProcedureRequestUID;
        private string _onDocumentsUploadedPopupModelKey;
        private string _onDocumentsSignedPopupModelKey;
        private string _removeSingleDocumentDocumentId;
        private long? _updateDocumentToUploadEnvelopeItemId;
        private long? _updateDocumentToUploadEnvelopeItemDocumentId;
        private bool? _updateDocumentToUploadIsChangeDocument;
        private long? _updateDocumentToSignEnvelopeItemId;
        private long? _updateDocumentToSignEnvelopeItemDocumentId;
        private long? _downloadDocumentDocumentId;
        private long? _documentCheckChangedDocumentId;
        private long? _documentCheckQuestionnaireChangedDocumentId;
        private ProcedureRequestEnvelopeContentTypeDataContract? _documentCheckChangedAllDocType;
        private bool? _documentCheckChangedAllDocumentCheckBoxSelected;
        private long? _onIsConfidentialChangeEnvelopeItemDocId;
        private long? _onIsConfidentialityAcceptedChangeEnvelopeItemDocId;
        private string _onAdhocDocumentAddedPopupModelKey;
        private string _signDocumentsQuestionnaireDivisionIdentifier;
        private long? _signDocumentsDocumentId;
        private string _onUploadNewDocumentPopupModelKey;
        private string _onDocumentUpdatedPopupModelKey;
        private string _onUploadMultipleNewDocumentsPopupModelKey;
        private string _onAdhocDocumentsAddedPopupModelKey;
        private long? _deleteSignatureReplyEnvelopeItemDocId;
        private long? _deleteSignatureSignatureId;
        private long? _removeQuestionnaireDocumentDocId;
        private long? _removeQuestionnaireDocumentLineId;
        private string _onQuestionnaireDocumentsAddedPopupModelKey;
        private long? _onQuestionnaireDocumentsAddedLineId;
        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes and then kept for the life of the
        /// controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
        /// <summary>
        /// Returns the same list instance on every call, empty unless someone has added to it, so a
        /// caller that adds or removes entries changes what every later call on this controller
        /// returns.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Without this check each call would hand out a fresh empty list, and additions made
            // by earlier callers would be lost.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>() { };
            }
            return availableScreenCodes;
        }
        /// <summary>
        /// Virtual, so a derived controller can replace how the form is built; calling it more than
        /// once does nothing after the first call because _frmMainForm is then non-null.
        /// </summary>
        virtual public void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The (string)null cast picks the constructor overload that takes a string; a bare
                // null could match more than one reference-type overload and fail to compile.
                _frmMainForm = new MVCViewForm((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The child collection must exist before the Add below, and it is created here
                // rather than reused, so the form starts with no children.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The form must already exist at this point, because the content initializer
                // copies _frmMainForm into the div's ParentElement; if the div had been built
                // earlier while the form was null, it keeps that null parent, since the
                // initializer skips a div that already exists.
                InitializeMainFormContentElement();
                // Safe to add only after the call above, which guarantees _frmMainFormDivContent
                // is non-null when it was null before.
                _frmMainForm.ChildElements.Add(_frmMainFormDivContent);
                // The view reads the form from ViewData by this key, which matches the form's Id
                // "frmMainForm".
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// Builds the content div once; later calls return at once because the field is then
        /// non-null, and a derived class may override the whole build.
        /// </summary>
        virtual public void InitializeMainFormContentElement()
        {
            if (_frmMainFormDivContent == null)
            {
                // ParentElement is taken from _frmMainForm at this moment, so calling this before
                // InitializeMainFormElement leaves the div with a null parent.
                _frmMainFormDivContent = new MVCViewDiv((string)null)
                {
                    Controller = this,
                    Id = "frmMainForm_divContent",
                    ParentElement = _frmMainForm
                };
                // Both the attribute name and value are wrapped in StringValueWrapper; this inline
                // style gives the content 5px of padding on the left and top.
                _frmMainFormDivContent.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-left:5px;padding-top:5px;");
                // A new child collection is created for the div, so its children are only those
                // added below.
                _frmMainFormDivContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Called before the Add so _sumSummaryEnvelopeDetails has been set up by the time
                // it is placed in the div.
                InitializeSummaryEnvelopeDetailsElement();
                _frmMainFormDivContent.ChildElements.Add(_sumSummaryEnvelopeDetails);
                // The div is registered under the key "MainFormContent", a different key and
                // mechanism from the ViewData entry used for the whole form.
                AddViewElementInstance("MainFormContent", _frmMainFormDivContent);
            }
        }
	}
}
