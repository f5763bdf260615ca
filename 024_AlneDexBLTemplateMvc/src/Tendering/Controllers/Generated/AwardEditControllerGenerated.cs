/*
 * Supplies the fixed identity of the award edit screen and a large set of nullable values the
 * controller can hold. The overridden members return constant text: release, area, controller,
 * view, screen code and master page name. Because they override,
 * ProcedureDocumentControllerBase<AwardEditModel> must declare them as virtual or abstract. Every
 * other property only reads or writes its own backing field. No property touches another, so the
 * values can be set in any order. The class is abstract and partial, so it is never instantiated
 * on its own.
 */
using System.ServiceModel;
using System.Web.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Profile;
using AlneDex.Mvc.Community.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager.MetaModel;
using Fenlalio.CommonLibrary.Localization;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// A virtual hook that returns null, so it reports no ToolBarEnum value unless a derived
        /// class overrides it. Being virtual rather than abstract, subclasses are not forced to
        /// implement it, and the null default is what they inherit.
        /// </summary>
        protected virtual ToolBarEnum? GetToolBarSelectedItem()
        {
            return null;
        }
        /// <summary>
        /// Overrides a member of ProcedureDocumentControllerBase&lt;AwardEditModel&gt; with a
        /// literal, so every instance reports the same release name regardless of its state.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine" ;
            }
        }
        /// <summary>
        /// Returns the AREA_NAME constant rather than a literal, so the area reported here changes
        /// only where that constant is declared.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME ;
            }
        }
        /// <summary>
        /// Holds the same literal as ViewName but returns it separately, so editing one of the two
        /// strings does not change the other.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return "AwardEdit" ;
            }
        }
        /// <summary>
        /// The view name is a fixed literal; it does not depend on ControllerName even though the
        /// two currently match.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return "AwardEdit" ;
            }
        }
        /// <summary>
        /// The literal equals ReleaseName, then ".Tendering.", then ControllerName: "BusinessLine"
        /// + ".Tendering." + "AwardEdit" gives "BusinessLine.Tendering.AwardEdit". It is not built
        /// from those members, so renaming either one leaves this value unchanged unless it is
        /// edited by hand.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.AwardEdit" ;
            }
        }
        /// <summary>
        /// Protected, so only this class hierarchy can read the master page name; the value is a
        /// constant literal like the public identifiers above.
        /// </summary>
        protected override string MasterPageName
        {
            get
            {
                return "StepWorkflow" ;
            }
        }
        /// <summary>
        /// Like every property below, a plain pass-through: the getter returns whatever the setter
        /// last stored, with no validation, conversion or side effect. The bool? type keeps three
        /// states, so null stays distinct from false.
        /// </summary>
        public bool? UpdateCompanyRegisterInSIIFValue
        {
            get
            {
                return this._updateCompanyRegisterInSIIFValue ;
            }
            set
            {
                this._updateCompanyRegisterInSIIFValue = value;
            }
        }
        /// <summary>
        /// Stores an identifier exactly as given; zero and negative numbers are accepted, and null
        /// means nothing has been assigned since construction.
        /// </summary>
        public long? RefreshAwardConfirmFieldsetForCompaniesEvaluationItemId
        {
            get
            {
                return this._refreshAwardConfirmFieldsetForCompaniesEvaluationItemId ;
            }
            set
            {
                this._refreshAwardConfirmFieldsetForCompaniesEvaluationItemId = value;
            }
        }
        /// <summary>
        /// Stored separately from the item id above, so nothing ties this flag to a particular id;
        /// both must be set for them to describe the same item.
        /// </summary>
        public bool? RefreshAwardConfirmFieldsetForCompaniesEvaluationQualified
        {
            get
            {
                return this._refreshAwardConfirmFieldsetForCompaniesEvaluationQualified ;
            }
            set
            {
                this._refreshAwardConfirmFieldsetForCompaniesEvaluationQualified = value;
            }
        }
        /// <summary>
        /// Keeps whatever option is assigned, including null, without comparing it to the current
        /// value or to any allowed set.
        /// </summary>
        public AwardTypeDataContract? ChangedAwardTypeOption
        {
            get
            {
                return this._changedAwardTypeOption ;
            }
            set
            {
                this._changedAwardTypeOption = value;
            }
        }
        /// <summary>
        /// The first of four string properties that share the RemoveSupplierAwardItems prefix. Each
        /// has its own field, so setting one leaves the other three unchanged.
        /// </summary>
        public string RemoveSupplierAwardItemsReplyUniqueIdentifier
        {
            get
            {
                return this._removeSupplierAwardItemsReplyUniqueIdentifier ;
            }
            set
            {
                this._removeSupplierAwardItemsReplyUniqueIdentifier = value;
            }
        }
        public string RemoveSupplierAwardItemsLot
        {
            get
            {
                return this._removeSupplierAwardItemsLot ;
            }
            set
            {
                this._removeSupplierAwardItemsLot = value;
            }
        }
        public string RemoveSupplierAwardItemsContract
        {
            get
            {
                return this._removeSupplierAwardItemsContract ;
            }
            set
            {
                this._removeSupplierAwardItemsContract = value;
            }
        }
        /// <summary>
        /// LotId is stored apart from RemoveSupplierAwardItemsLot, and neither value is derived
        /// from the other; a caller that needs both must assign both.
        /// </summary>
        public string RemoveSupplierAwardItemsLotId
        {
            get
            {
                return this._removeSupplierAwardItemsLotId ;
            }
            set
            {
                this._removeSupplierAwardItemsLotId = value;
            }
        }
        /// <summary>
        /// Accepts any long, including zero or negative values. No lookup happens here, so an id
        /// that matches nothing is still stored.
        /// </summary>
        public long? ReplyToAwardObjectionId
        {
            get
            {
                return this._replyToAwardObjectionId ;
            }
            set
            {
                this._replyToAwardObjectionId = value;
            }
        }
        /// <summary>
        /// An independent id holder; assigning it does not clear or change ReplyToAwardObjectionId
        /// or any other property.
        /// </summary>
        public long? ViewObjectionDecisionId
        {
            get
            {
                return this._viewObjectionDecisionId ;
            }
            set
            {
                this._viewObjectionDecisionId = value;
            }
        }
        /// <summary>
        /// A three-state flag: true, false and null are all stored as given, so code that reads it
        /// must decide how to treat null.
        /// </summary>
        public bool? ShowHideContractingCompaniesGridSelection
        {
            get
            {
                return this._showHideContractingCompaniesGridSelection ;
            }
            set
            {
                this._showHideContractingCompaniesGridSelection = value;
            }
        }
        /// <summary>
        /// Text is kept verbatim, with no trimming, case change or length limit, and an empty
        /// string stays distinct from null.
        /// </summary>
        public string LookupPreliminaryReportTemplateInputText
        {
            get
            {
                return this._lookupPreliminaryReportTemplateInputText ;
            }
            set
            {
                this._lookupPreliminaryReportTemplateInputText = value;
            }
        }
        /// <summary>
        /// One of many string keys ending in PopupModelKey. Each key has its own field, so a key
        /// stored here cannot be read through any other such property.
        /// </summary>
        public string ChangedPreliminarReportPopupModelKey
        {
            get
            {
                return this._changedPreliminarReportPopupModelKey ;
            }
            set
            {
                this._changedPreliminarReportPopupModelKey = value;
            }
        }
        /// <summary>
        /// Paired by name with OnPreliminarReportChangedCallerDocumentId below. The two are stored
        /// independently, so one can be set while the other stays null.
        /// </summary>
        public string OnPreliminarReportChangedPopupModelKey
        {
            get
            {
                return this._onPreliminarReportChangedPopupModelKey ;
            }
            set
            {
                this._onPreliminarReportChangedPopupModelKey = value;
            }
        }
        /// <summary>
        /// Any long or null is accepted; nothing checks that it belongs with the key in the
        /// property above.
        /// </summary>
        public long? OnPreliminarReportChangedCallerDocumentId
        {
            get
            {
                return this._onPreliminarReportChangedCallerDocumentId ;
            }
            set
            {
                this._onPreliminarReportChangedCallerDocumentId = value;
            }
        }
        /// <summary>
        /// Same key-and-document-id pairing as the preliminary report properties, but with separate
        /// fields, so values for the two reports never overwrite each other.
        /// </summary>
        public string OnFinalReportChangedPopupModelKey
        {
            get
            {
                return this._onFinalReportChangedPopupModelKey ;
            }
            set
            {
                this._onFinalReportChangedPopupModelKey = value;
            }
        }
        public long? OnFinalReportChangedCallerDocumentId
        {
            get
            {
                return this._onFinalReportChangedCallerDocumentId ;
            }
            set
            {
                this._onFinalReportChangedCallerDocumentId = value;
            }
        }
        /// <summary>
        /// Separate from OnPreliminarReportChangedPopupModelKey, so a key saved for the changed
        /// case is not visible here.
        /// </summary>
        public string OnPreliminarReportUploadedPopupModelKey
        {
            get
            {
                return this._onPreliminarReportUploadedPopupModelKey ;
            }
            set
            {
                this._onPreliminarReportUploadedPopupModelKey = value;
            }
        }
        /// <summary>
        /// Stores the key as given; an empty string is kept rather than turned into null.
        /// </summary>
        public string OnDocumentsSignedPopupModelKey
        {
            get
            {
                return this._onDocumentsSignedPopupModelKey ;
            }
            set
            {
                this._onDocumentsSignedPopupModelKey = value;
            }
        }
        /// <summary>
        /// Has its own field, distinct from OnDocumentsSignedPopupModelKey, even though both hold
        /// string keys.
        /// </summary>
        public string OnFinalReportSignedPopupModelKey
        {
            get
            {
                return this._onFinalReportSignedPopupModelKey ;
            }
            set
            {
                this._onFinalReportSignedPopupModelKey = value;
            }
        }
        /// <summary>
        /// Independent of OnFinalReportChangedPopupModelKey; the two keys can differ or be set one
        /// at a time.
        /// </summary>
        public string OnFinalReportUploadedPopupModelKey
        {
            get
            {
                return this._onFinalReportUploadedPopupModelKey ;
            }
            set
            {
                this._onFinalReportUploadedPopupModelKey = value;
            }
        }
        /// <summary>
        /// Typed as long? rather than string, so only a numeric value or null can be stored; no
        /// range or existence check is made.
        /// </summary>
        public long? CreateFinalReportSelectedTemplate
        {
            get
            {
                return this._createFinalReportSelectedTemplate ;
            }
            set
            {
                this._createFinalReportSelectedTemplate = value;
            }
        }
        /// <summary>
        /// Holds a numeric id for the preliminary report; it is separate from
        /// DownloadFinalReportId, so both can hold values at the same time.
        /// </summary>
        public long? DownloadPreliminarReportId
        {
            get
            {
                return this._downloadPreliminarReportId ;
            }
            set
            {
                this._downloadPreliminarReportId = value;
            }
        }
        public long? DownloadFinalReportId
        {
            get
            {
                return this._downloadFinalReportId ;
            }
            set
            {
                this._downloadFinalReportId = value;
            }
        }
        /// <summary>
        /// Paired by name with EvaluateSupplierSupplierCode; both are plain strings that are
        /// neither parsed nor validated.
        /// </summary>
        public string EvaluateSupplierDocUniqueIdentifier
        {
            get
            {
                return this._evaluateSupplierDocUniqueIdentifier ;
            }
            set
            {
                this._evaluateSupplierDocUniqueIdentifier = value;
            }
        }
        public string EvaluateSupplierSupplierCode
        {
            get
            {
                return this._evaluateSupplierSupplierCode ;
            }
            set
            {
                this._evaluateSupplierSupplierCode = value;
            }
        }
        /// <summary>
        /// DownloadFileDocumentId and RemoveFileDocumentId below use separate fields, so the same
        /// id can sit in both without conflict.
        /// </summary>
        public long? DownloadFileDocumentId
        {
            get
            {
                return this._downloadFileDocumentId ;
            }
            set
            {
                this._downloadFileDocumentId = value;
            }
        }
        public long? RemoveFileDocumentId
        {
            get
            {
                return this._removeFileDocumentId ;
            }
            set
            {
                this._removeFileDocumentId = value;
            }
        }
        /// <summary>
        /// A string key stored verbatim; like every PopupModelKey property, it is not shared with
        /// any other key property.
        /// </summary>
        public string AttachAttachmentsPopupModelKey
        {
            get
            {
                return this._attachAttachmentsPopupModelKey ;
            }
            set
            {
                this._attachAttachmentsPopupModelKey = value;
            }
        }
        /// <summary>
        /// Starts a group of seven properties with the ChangeQualificationItemValue prefix. Each is
        /// stored alone, so a partial update leaves earlier values from a previous assignment in
        /// place.
        /// </summary>
        public string ChangeQualificationItemValueReplyAnalysisIdentifier
        {
            get
            {
                return this._changeQualificationItemValueReplyAnalysisIdentifier ;
            }
            set
            {
                this._changeQualificationItemValueReplyAnalysisIdentifier = value;
            }
        }
        /// <summary>
        /// LotIdentifier and ChangeQualificationItemValueLotId are two independent strings, and
        /// neither is copied into the other.
        /// </summary>
        public string ChangeQualificationItemValueLotIdentifier
        {
            get
            {
                return this._changeQualificationItemValueLotIdentifier ;
            }
            set
            {
                this._changeQualificationItemValueLotIdentifier = value;
            }
        }
        /// <summary>
        /// Nothing links IsSave to IsRefresh; both flags can be true, false or null at the same
        /// moment.
        /// </summary>
        public bool? ChangeQualificationItemValueIsSave
        {
            get
            {
                return this._changeQualificationItemValueIsSave ;
            }
            set
            {
                this._changeQualificationItemValueIsSave = value;
            }
        }
        public bool? ChangeQualificationItemValueIsRefresh
        {
            get
            {
                return this._changeQualificationItemValueIsRefresh ;
            }
            set
            {
                this._changeQualificationItemValueIsRefresh = value;
            }
        }
        /// <summary>
        /// Same type as ChangeQualificationItemResultChoosenAssessmentState and
        /// UpdateQualifiedPartiesValue, but with its own field, so the three never share a value.
        /// </summary>
        public AwardItemResultDataContract? ChangeQualificationItemValueChoosenAssessmentState
        {
            get
            {
                return this._changeQualificationItemValueChoosenAssessmentState ;
            }
            set
            {
                this._changeQualificationItemValueChoosenAssessmentState = value;
            }
        }
        /// <summary>
        /// A three-state flag kept apart from IsRefresh above; setting one does not change the
        /// other.
        /// </summary>
        public bool? ChangeQualificationItemValueRefreshFlatTree
        {
            get
            {
                return this._changeQualificationItemValueRefreshFlatTree ;
            }
            set
            {
                this._changeQualificationItemValueRefreshFlatTree = value;
            }
        }
        public string ChangeQualificationItemValueLotId
        {
            get
            {
                return this._changeQualificationItemValueLotId ;
            }
            set
            {
                this._changeQualificationItemValueLotId = value;
            }
        }
        /// <summary>
        /// A separate three-property group with the ChangeQualificationItemResult prefix. Its
        /// identifiers have their own fields and do not reflect values assigned to the
        /// ChangeQualificationItemValue group.
        /// </summary>
        public string ChangeQualificationItemResultReplyAnalysisIdentifier
        {
            get
            {
                return this._changeQualificationItemResultReplyAnalysisIdentifier ;
            }
            set
            {
                this._changeQualificationItemResultReplyAnalysisIdentifier = value;
            }
        }
        public string ChangeQualificationItemResultLotIdentifier
        {
            get
            {
                return this._changeQualificationItemResultLotIdentifier ;
            }
            set
            {
                this._changeQualificationItemResultLotIdentifier = value;
            }
        }
        public AwardItemResultDataContract? ChangeQualificationItemResultChoosenAssessmentState
        {
            get
            {
                return this._changeQualificationItemResultChoosenAssessmentState ;
            }
            set
            {
                this._changeQualificationItemResultChoosenAssessmentState = value;
            }
        }
        /// <summary>
        /// First of three ChangeRank properties; the identifiers are plain strings with no format
        /// check.
        /// </summary>
        public string ChangeRankReplyAnalysisIdentifier
        {
            get
            {
                return this._changeRankReplyAnalysisIdentifier ;
            }
            set
            {
                this._changeRankReplyAnalysisIdentifier = value;
            }
        }
        public string ChangeRankLotIdentifier
        {
            get
            {
                return this._changeRankLotIdentifier ;
            }
            set
            {
                this._changeRankLotIdentifier = value;
            }
        }
        /// <summary>
        /// Any int or null is kept: 0, -1 and values beyond any list length are all stored
        /// unchanged.
        /// </summary>
        public int? ChangeRankRankNumber
        {
            get
            {
                return this._changeRankRankNumber ;
            }
            set
            {
                this._changeRankRankNumber = value;
            }
        }
        /// <summary>
        /// First of three ChangeScore properties, stored independently of the ChangeRank group even
        /// when they use the same identifiers.
        /// </summary>
        public string ChangeScoreReplyAnalysisIdentifier
        {
            get
            {
                return this._changeScoreReplyAnalysisIdentifier ;
            }
            set
            {
                this._changeScoreReplyAnalysisIdentifier = value;
            }
        }
        public string ChangeScoreLotIdentifier
        {
            get
            {
                return this._changeScoreLotIdentifier ;
            }
            set
            {
                this._changeScoreLotIdentifier = value;
            }
        }
        /// <summary>
        /// decimal? keeps the exact value with no rounding or scale change; for example, 7.125
        /// reads back as 7.125 and a negative score is not rejected.
        /// </summary>
        public decimal? ChangeScoreScoreNumber
        {
            get
            {
                return this._changeScoreScoreNumber ;
            }
            set
            {
                this._changeScoreScoreNumber = value;
            }
        }
        /// <summary>
        /// Numeric id only; assigning it does not affect the attachment popup keys that follow.
        /// </summary>
        public long? DownloadAwardAttachmentId
        {
            get
            {
                return this._downloadAwardAttachmentId ;
            }
            set
            {
                this._downloadAwardAttachmentId = value;
            }
        }
        /// <summary>
        /// The Added and Uploaded keys for award attachments are separate strings, so each must be
        /// set on its own.
        /// </summary>
        public string OnAwardAttachmentAddedPopupModelKey
        {
            get
            {
                return this._onAwardAttachmentAddedPopupModelKey ;
            }
            set
            {
                this._onAwardAttachmentAddedPopupModelKey = value;
            }
        }
        public string OnAwardAttachmentUploadedPopupModelKey
        {
            get
            {
                return this._onAwardAttachmentUploadedPopupModelKey ;
            }
            set
            {
                this._onAwardAttachmentUploadedPopupModelKey = value;
            }
        }
        /// <summary>
        /// Paired with UpdateSelectedSIIFIntegrationItemsValue below; the string is stored without
        /// parsing, so any text, including an empty one, is kept.
        /// </summary>
        public string UpdateSelectedSIIFIntegrationItemsItemUI
        {
            get
            {
                return this._updateSelectedSIIFIntegrationItemsItemUI ;
            }
            set
            {
                this._updateSelectedSIIFIntegrationItemsItemUI = value;
            }
        }
        /// <summary>
        /// Three-state flag, independent of the item string above.
        /// </summary>
        public bool? UpdateSelectedSIIFIntegrationItemsValue
        {
            get
            {
                return this._updateSelectedSIIFIntegrationItemsValue ;
            }
            set
            {
                this._updateSelectedSIIFIntegrationItemsValue = value;
            }
        }
        public string OnSIIFIntegrationItemAddedPopupModelKey
        {
            get
            {
                return this._onSIIFIntegrationItemAddedPopupModelKey ;
            }
            set
            {
                this._onSIIFIntegrationItemAddedPopupModelKey = value;
            }
        }
        /// <summary>
        /// A bool? whose null state is preserved; the setter does not turn null into false.
        /// </summary>
        public bool? OnLotteryQuestionAnswerChangeValue
        {
            get
            {
                return this._onLotteryQuestionAnswerChangeValue ;
            }
            set
            {
                this._onLotteryQuestionAnswerChangeValue = value;
            }
        }
        /// <summary>
        /// First of three UpdateQualifiedParties properties; the party id accepts any long,
        /// including zero.
        /// </summary>
        public long? UpdateQualifiedPartiesPartyID
        {
            get
            {
                return this._updateQualifiedPartiesPartyID ;
            }
            set
            {
                this._updateQualifiedPartiesPartyID = value;
            }
        }
        public AwardItemResultDataContract? UpdateQualifiedPartiesValue
        {
            get
            {
                return this._updateQualifiedPartiesValue ;
            }
            set
            {
                this._updateQualifiedPartiesValue = value;
            }
        }
        /// <summary>
        /// A string identifier, unrelated in storage to UpdateQualifiedPartiesPartyID; the two must
        /// be kept consistent by whoever sets them.
        /// </summary>
        public string UpdateQualifiedPartiesReplyAnalysisIdentifier
        {
            get
            {
                return this._updateQualifiedPartiesReplyAnalysisIdentifier ;
            }
            set
            {
                this._updateQualifiedPartiesReplyAnalysisIdentifier = value;
            }
        }
        /// <summary>
        /// A lone property with its own party id field; it shares nothing with
        /// UpdateQualifiedPartiesPartyID.
        /// </summary>
        public long? UpdateLotteryDesqualifiedPartiesPartyID
        {
            get
            {
                return this._updateLotteryDesqualifiedPartiesPartyID ;
            }
            set
            {
                this._updateLotteryDesqualifiedPartiesPartyID = value;
            }
        }
        /// <summary>
        /// First of three ResultListOrderBy strings. The column id is not checked against any set
        /// of columns.
        /// </summary>
        public string ResultListOrderByColumnId
        {
            get
            {
                return this._resultListOrderByColumnId ;
            }
            set
            {
                this._resultListOrderByColumnId = value;
            }
        }
        /// <summary>
        /// Sort order is held as free text rather than an enum, so any string, or null, is accepted
        /// and returned unchanged.
        /// </summary>
        public string ResultListOrderBySort
        {
            get
            {
                return this._resultListOrderBySort ;
            }
            set
            {
                this._resultListOrderBySort = value;
            }
        }
        public string ResultListOrderByLotIdentifier
        {
            get
            {
                return this._resultListOrderByLotIdentifier ;
            }
            set
            {
                this._resultListOrderByLotIdentifier = value;
            }
        }
        /// <summary>
        /// First of four LoadTotalAward strings, each set and read on its own.
        /// </summary>
        public string LoadTotalAwardLotIdentifier
        {
            get
            {
                return this._loadTotalAwardLotIdentifier ;
            }
            set
            {
                this._loadTotalAwardLotIdentifier = value;
            }
        }
        public string LoadTotalAwardReplyUniqueIdentifier
        {
            get
            {
                return this._loadTotalAwardReplyUniqueIdentifier ;
            }
            set
            {
                this._loadTotalAwardReplyUniqueIdentifier = value;
            }
        }
        public string LoadTotalAwardSupplierCode
        {
            get
            {
                return this._loadTotalAwardSupplierCode ;
            }
            set
            {
                this._loadTotalAwardSupplierCode = value;
            }
        }
        /// <summary>
        /// LotId is kept separately from LoadTotalAwardLotIdentifier; neither is derived from the
        /// other.
        /// </summary>
        public string LoadTotalAwardLotId
        {
            get
            {
                return this._loadTotalAwardLotId ;
            }
            set
            {
                this._loadTotalAwardLotId = value;
            }
        }
        /// <summary>
        /// Starts six PreparePartialAward properties: a dialog id, three unique identifiers, a
        /// read-only flag and a lot id, all stored independently.
        /// </summary>
        public string PreparePartialAwardModalDialogId
        {
            get
            {
                return this._preparePartialAwardModalDialogId ;
            }
            set
            {
                this._preparePartialAwardModalDialogId = value;
            }
        }
        public string PreparePartialAwardLotUniqueIdentifier
        {
            get
            {
                return this._preparePartialAwardLotUniqueIdentifier ;
            }
            set
            {
                this._preparePartialAwardLotUniqueIdentifier = value;
            }
        }
        public string PreparePartialAwardReplyUniqueIdentifier
        {
            get
            {
                return this._preparePartialAwardReplyUniqueIdentifier ;
            }
            set
            {
                this._preparePartialAwardReplyUniqueIdentifier = value;
            }
        }
        public string PreparePartialAwardContractUniqueIdentifier
        {
            get
            {
                return this._preparePartialAwardContractUniqueIdentifier ;
            }
            set
            {
                this._preparePartialAwardContractUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// Three-state: null is not treated as false by this accessor, so callers must pick a
        /// meaning for null themselves.
        /// </summary>
        public bool? PreparePartialAwardForceReadOnlyMode
        {
            get
            {
                return this._preparePartialAwardForceReadOnlyMode ;
            }
            set
            {
                this._preparePartialAwardForceReadOnlyMode = value;
            }
        }
        public string PreparePartialAwardLotId
        {
            get
            {
                return this._preparePartialAwardLotId ;
            }
            set
            {
                this._preparePartialAwardLotId = value;
            }
        }
        /// <summary>
        /// A single string holder; it is not shared with the RemoveSupplierAwardItems or
        /// LoadTotalAward identifiers.
        /// </summary>
        public string ViewSupplierAwardItemsReplyUniqueIdentifier
        {
            get
            {
                return this._viewSupplierAwardItemsReplyUniqueIdentifier ;
            }
            set
            {
                this._viewSupplierAwardItemsReplyUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// A numeric analysis id paired with two string identifiers below; nothing here checks that
        /// the three values match.
        /// </summary>
        public long? ImportSelectionFromMapViewComparativeAnalysisId
        {
            get
            {
                return this._importSelectionFromMapViewComparativeAnalysisId ;
            }
            set
            {
                this._importSelectionFromMapViewComparativeAnalysisId = value;
            }
        }
        public string ImportSelectionFromMapViewLotIdentifier
        {
            get
            {
                return this._importSelectionFromMapViewLotIdentifier ;
            }
            set
            {
                this._importSelectionFromMapViewLotIdentifier = value;
            }
        }
        public string ImportSelectionFromMapViewContractUniqueIdentifier
        {
            get
            {
                return this._importSelectionFromMapViewContractUniqueIdentifier ;
            }
            set
            {
                this._importSelectionFromMapViewContractUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// Holds text as given. No JSON parsing happens in the accessor, so malformed text is
        /// stored and returned unchanged.
        /// </summary>
        public string ConfirmBasketItemsBillOfQuantitiesAttributesJSONString
        {
            get
            {
                return this._confirmBasketItemsBillOfQuantitiesAttributesJSONString ;
            }
            set
            {
                this._confirmBasketItemsBillOfQuantitiesAttributesJSONString = value;
            }
        }
        /// <summary>
        /// Kept apart from the attributes string above; each can be assigned without the other.
        /// </summary>
        public string ConfirmBasketItemsBillOfQuantitiesValuesJSONString
        {
            get
            {
                return this._confirmBasketItemsBillOfQuantitiesValuesJSONString ;
            }
            set
            {
                this._confirmBasketItemsBillOfQuantitiesValuesJSONString = value;
            }
        }
        /// <summary>
        /// ContractUniqueIdentifier and ConfirmBasketItemsLotId are plain strings alongside the two
        /// JSON texts, with no cross-checks.
        /// </summary>
        public string ConfirmBasketItemsContractUniqueIdentifier
        {
            get
            {
                return this._confirmBasketItemsContractUniqueIdentifier ;
            }
            set
            {
                this._confirmBasketItemsContractUniqueIdentifier = value;
            }
        }
        public string ConfirmBasketItemsLotId
        {
            get
            {
                return this._confirmBasketItemsLotId ;
            }
            set
            {
                this._confirmBasketItemsLotId = value;
            }
        }
        /// <summary>
        /// Paired by name with OpenCommentsAndNonCompliancesViewLotIdentifier; both are unvalidated
        /// strings.
        /// </summary>
        public string OpenCommentsAndNonCompliancesViewReplyAnalysisIdentifier
        {
            get
            {
                return this._openCommentsAndNonCompliancesViewReplyAnalysisIdentifier ;
            }
            set
            {
                this._openCommentsAndNonCompliancesViewReplyAnalysisIdentifier = value;
            }
        }
        public string OpenCommentsAndNonCompliancesViewLotIdentifier
        {
            get
            {
                return this._openCommentsAndNonCompliancesViewLotIdentifier ;
            }
            set
            {
                this._openCommentsAndNonCompliancesViewLotIdentifier = value;
            }
        }
        /// <summary>
        /// An id and an index are stored separately, so nothing guarantees that
        /// RemoveNonComplianceNonComplianceIndex points at the entry with this id.
        /// </summary>
        public long? RemoveNonComplianceId
        {
            get
            {
                return this._removeNonComplianceId ;
            }
            set
            {
                this._removeNonComplianceId = value;
            }
        }
        /// <summary>
        /// Any int is kept, negative values included; no bounds check against a list is made.
        /// </summary>
        public int? RemoveNonComplianceNonComplianceIndex
        {
            get
            {
                return this._removeNonComplianceNonComplianceIndex ;
            }
            set
            {
                this._removeNonComplianceNonComplianceIndex = value;
            }
        }
        /// <summary>
        /// Same id-plus-index shape as RemoveNonCompliance, but with its own fields, so note and
        /// non-compliance values never mix.
        /// </summary>
        public long? RemoveNoteId
        {
            get
            {
                return this._removeNoteId ;
            }
            set
            {
                this._removeNoteId = value;
            }
        }
        public int? RemoveNoteNoteIndex
        {
            get
            {
                return this._removeNoteNoteIndex ;
            }
            set
            {
                this._removeNoteNoteIndex = value;
            }
        }
        /// <summary>
        /// Separate from RemoveFileDocumentId and RemoveFRDocumentId; each document id property has
        /// its own field.
        /// </summary>
        public long? RemoveDocumentId
        {
            get
            {
                return this._removeDocumentId ;
            }
            set
            {
                this._removeDocumentId = value;
            }
        }
        /// <summary>
        /// Three company-document popup keys follow, one general and one for each report, each
        /// stored in its own field.
        /// </summary>
        public string OnCompanyDocsAddedPopupModelKey
        {
            get
            {
                return this._onCompanyDocsAddedPopupModelKey ;
            }
            set
            {
                this._onCompanyDocsAddedPopupModelKey = value;
            }
        }
        public string OnPreliminaryReportCompanyDocsAddedPopupModelKey
        {
            get
            {
                return this._onPreliminaryReportCompanyDocsAddedPopupModelKey ;
            }
            set
            {
                this._onPreliminaryReportCompanyDocsAddedPopupModelKey = value;
            }
        }
        public string OnFinalReportCompanyDocsAddedPopupModelKey
        {
            get
            {
                return this._onFinalReportCompanyDocsAddedPopupModelKey ;
            }
            set
            {
                this._onFinalReportCompanyDocsAddedPopupModelKey = value;
            }
        }
        /// <summary>
        /// A numeric id only; null means no value has been assigned.
        /// </summary>
        public long? RemoveFRDocumentId
        {
            get
            {
                return this._removeFRDocumentId ;
            }
            set
            {
                this._removeFRDocumentId = value;
            }
        }
        /// <summary>
        /// A string identifier stored verbatim; it is not used to build any navigation inside this
        /// accessor.
        /// </summary>
        public string RedirectToReplyAnalysisEditInNewWindowDocUniqueIdentifier
        {
            get
            {
                return this._redirectToReplyAnalysisEditInNewWindowDocUniqueIdentifier ;
            }
            set
            {
                this._redirectToReplyAnalysisEditInNewWindowDocUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// Starts five ContractsManagementInNewWindow strings, each assigned and read on its own.
        /// </summary>
        public string ContractsManagementInNewWindowDocUniqueIdentifier
        {
            get
            {
                return this._contractsManagementInNewWindowDocUniqueIdentifier ;
            }
            set
            {
                this._contractsManagementInNewWindowDocUniqueIdentifier = value;
            }
        }
        public string ContractsManagementInNewWindowAwardUniqueIdentifier
        {
            get
            {
                return this._contractsManagementInNewWindowAwardUniqueIdentifier ;
            }
            set
            {
                this._contractsManagementInNewWindowAwardUniqueIdentifier = value;
            }
        }
        public string ContractsManagementInNewWindowBuyerDossierUniqueIdentifier
        {
            get
            {
                return this._contractsManagementInNewWindowBuyerDossierUniqueIdentifier ;
            }
            set
            {
                this._contractsManagementInNewWindowBuyerDossierUniqueIdentifier = value;
            }
        }
        public string ContractsManagementInNewWindowPrevCtxLbl
        {
            get
            {
                return this._contractsManagementInNewWindowPrevCtxLbl ;
            }
            set
            {
                this._contractsManagementInNewWindowPrevCtxLbl = value;
            }
        }
        /// <summary>
        /// Stored as given: the text is not checked to be a well-formed URL, so relative, absolute
        /// or empty strings are all kept.
        /// </summary>
        public string ContractsManagementInNewWindowPrevCtxUrl
        {
            get
            {
                return this._contractsManagementInNewWindowPrevCtxUrl ;
            }
            set
            {
                this._contractsManagementInNewWindowPrevCtxUrl = value;
            }
        }
        /// <summary>
        /// Holds the qualification id for the QualifyYesNo group, separate from the grid index and
        /// selection flag that follow.
        /// </summary>
        public long? QualifyYesNoPartQualificationId
        {
            get
            {
                return this._qualifyYesNoPartQualificationId ;
            }
            set
            {
                this._qualifyYesNoPartQualificationId = value;
            }
        }
        /// <summary>
        /// Unlike the int? index properties elsewhere, this grid index is a string, so non-numeric
        /// text is accepted and no conversion occurs.
        /// </summary>
        public string QualifyYesNoGridIdx
        {
            get
            {
                return this._qualifyYesNoGridIdx ;
            }
            set
            {
                this._qualifyYesNoGridIdx = value;
            }
        }
        /// <summary>
        /// Three-state selection: true, false or null are kept exactly.
        /// </summary>
        public bool? QualifyYesNoSelectionValue
        {
            get
            {
                return this._qualifyYesNoSelectionValue ;
            }
            set
            {
                this._qualifyYesNoSelectionValue = value;
            }
        }
        /// <summary>
        /// Null stays distinct from false; the accessor applies no default.
        /// </summary>
        public bool? OnUniqueContractBySupplierChangedValue
        {
            get
            {
                return this._onUniqueContractBySupplierChangedValue ;
            }
            set
            {
                this._onUniqueContractBySupplierChangedValue = value;
            }
        }
        public string OnObjectionChangedPopupModelKey
        {
            get
            {
                return this._onObjectionChangedPopupModelKey ;
            }
            set
            {
                this._onObjectionChangedPopupModelKey = value;
            }
        }
        /// <summary>
        /// The DateTime is kept exactly as assigned, with no time zone conversion and no change to
        /// its Kind, so callers must agree on which clock the value uses.
        /// </summary>
        public System.DateTime? UpdatePreliminaryReportObjectionsDateValue
        {
            get
            {
                return this._updatePreliminaryReportObjectionsDateValue ;
            }
            set
            {
                this._updatePreliminaryReportObjectionsDateValue = value;
            }
        }
        /// <summary>
        /// First of three OnScoreChanged values: a row index, an id and a score, stored separately
        /// with no check that they refer to the same row.
        /// </summary>
        public int? OnScoreChangedRowIndex
        {
            get
            {
                return this._onScoreChangedRowIndex ;
            }
            set
            {
                this._onScoreChangedRowIndex = value;
            }
        }
        public long? OnScoreChangedId
        {
            get
            {
                return this._onScoreChangedId ;
            }
            set
            {
                this._onScoreChangedId = value;
            }
        }
        /// <summary>
        /// decimal? keeps full precision; for example, 3.50 keeps its trailing zero in the stored
        /// scale and is not rounded.
        /// </summary>
        public decimal? OnScoreChangedValue
        {
            get
            {
                return this._onScoreChangedValue ;
            }
            set
            {
                this._onScoreChangedValue = value;
            }
        }
        /// <summary>
        /// The last holder in the class: a free-text comment stored verbatim, so empty text and
        /// null remain distinct.
        /// </summary>
        public string OnCommentChangedValue
        {
            get
            {
                return this._onCommentChangedValue ;
            }
            set
            {
                this._onCommentChangedValue = value;
            }
        }
    }
}
