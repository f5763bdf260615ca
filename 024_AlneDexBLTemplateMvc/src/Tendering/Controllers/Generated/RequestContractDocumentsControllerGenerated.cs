#pragma warning disable 1591
using System;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	
	
	/// <summary>
	///Controller RequestContractDocumentsControllerGenerated 
	///</summary>
	[PageInfoAttribute(typeof(AlneDex.ProcurementProcedureDocuments.MetaModel.PageMetaInformationEnum),
	AlneDex.ProcurementProcedureDocuments.MetaModel.PageMetaInformationEnum.Page_Request_Contract_Document_CM)]
	public abstract partial class RequestContractDocumentsControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsModel> {
		
		/// <summary>
		/// Route segments for this screen are kept as constants; AreaName returns AREA_NAME, while
		/// ControllerName and ViewName repeat their literals instead of using these constants, so a
		/// rename has to touch both places.
		/// </summary>
		private const string AREA_NAME = "Tendering";
		
		private const string CONTROLLER_NAME = "RequestContractDocuments";
		
		private const string VIEW_NAME = "RequestContractDocuments";
		
		/// <summary>
		/// Holds the perspective the screen was opened with; null until one is chosen, so readers
		/// must handle the unset case.
		/// </summary>
		private Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsPerspectiveEnum> _currentPerspective;
		
		/// <summary>
		/// Holds the init action that opened the screen; null when none was set.
		/// </summary>
		private Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.RequestContractDocumentsInitActionEnum> _currentInitAction;
		
		/// <summary>
		/// Protected MVCViewForm. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ContractDocumentsElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmContractDocuments;
		
		/// <summary>
		/// Protected MVCViewDiv. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ContractDocumentsContractDocumentsFieldElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmContractDocumentsDivContractDocumentsField;
		
		/// <summary>
		/// Protected MVCViewFieldSet. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ExternalCommentsP2GenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsExternalCommentsP2Gen;
		
		/// <summary>
		/// Protected MVCViewTable. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ExternalCommentsP2GenExternalCommentsElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsExternalCommentsP2GenTblExternalComments;
		
		/// <summary>
		/// Protected MVCViewTableRow. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ExternalCommentsP2GenExternalCommentsRow1Element"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsExternalCommentsP2GenTblExternalCommentsTrRow1;
		
		/// <summary>
		/// Protected MVCViewTableCell. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ExternalCommentsP2GenExternalCommentsRow1Cell1Element"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsExternalCommentsP2GenTblExternalCommentsTrRow1TdCell1;
		
		/// <summary>
		/// Protected MVCViewLabel. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.OnThisAreaYouCanWriteFreeTextt_GenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblOnThisAreaYouCanWriteFreeTextTGen;
		
		/// <summary>
		/// Protected MVCViewTableRow. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ExternalCommentsP2GenExternalCommentsRow2Element"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsExternalCommentsP2GenTblExternalCommentsTrRow2;
		
		/// <summary>
		/// Protected MVCViewTableCell. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ExternalCommentsP2GenExternalCommentsRow2Cell2Element"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2;
		
		/// <summary>
		/// Protected MVCViewTextArea. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ExternalCommentsGenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaExternalCommentsGen;
		
		/// <summary>
		/// Protected MVCViewSpan. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ExternalCommentsP2GenExternalCommentsRow2Cell2ExternalCommentsTextElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _fdsExternalCommentsP2GenTblExternalCommentsTrRow2TdCell2SpnExternalCommentsText;
		
		/// <summary>
		/// Protected MVCViewFieldSet. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsChargingOptionsP2Gen;
		
		/// <summary>
		/// Protected MVCViewTable. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenTableChargingOptionsElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsChargingOptionsP2GenTblTableChargingOptions;
		
		/// <summary>
		/// Protected MVCViewTableRow. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenTableChargingOptionsRow1Element"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1;
		
		/// <summary>
		/// Protected MVCViewTableCell. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenTableChargingOptionsRow1Cell1Element"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell1;
		
		/// <summary>
		/// Protected MVCViewLabel. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.BiddersWillBeChargedToHaveAcceGenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblBiddersWillBeChargedToHaveAcceGen;
		
		/// <summary>
		/// Protected MVCViewTableCell. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenTableChargingOptionsRow1Cell2Element"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsChargingOptionsP2GenTblTableChargingOptionsTrRow1TdCell2;
		
		/// <summary>
		/// Protected MVCViewRadioButtonGroup. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargeForProcedureElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRadioButtonGroup _rdbgChargeForProcedure;
		
		/// <summary>
		/// Protected MVCViewTableRow. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenTableChargingOptionsRowPriceElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trRowPrice;
		
		/// <summary>
		/// Protected MVCViewTableCell. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenTableChargingOptionsRowPriceCell1Element"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowPriceTdCell1;
		
		/// <summary>
		/// Protected MVCViewLabel. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ValueGenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblValueGen;
		
		/// <summary>
		/// Protected MVCViewTableCell. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenTableChargingOptionsRowPriceCell2Element"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowPriceTdCell2;
		
		/// <summary>
		/// Protected MvcViewCurrencyBox. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ValueElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewCurrencyBox _cbxValue;
		
		/// <summary>
		/// Protected MVCViewTableCell. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenTableChargingOptionsRowPriceCell3Element"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trRowPriceTdCell3;
		
		/// <summary>
		/// Protected MVCViewSpan. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenTableChargingOptionsRowPriceCell3CurrencyElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _trRowPriceTdCell3SpnCurrency;
		
		/// <summary>
		/// Protected MVCViewTableRow. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenTableChargingOptionsRowPaymentInfoElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfo;
		
		/// <summary>
		/// Protected MVCViewTableCell. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenTableChargingOptionsRowPaymentInfoCell1Element"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell1;
		
		/// <summary>
		/// Protected MVCViewLabel. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.PaymentInfoGenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblPaymentInfoGen;
		
		/// <summary>
		/// Protected MVCViewTableCell. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ChargingOptionsP2GenTableChargingOptionsRowPaymentInfoCell2Element"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsChargingOptionsP2GenTblTableChargingOptionsTrRowPaymentInfoTdCell2;
		
		/// <summary>
		/// Protected MVCViewTextArea. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.TxtPaymentInfoGenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaTxtPaymentInfoGen;
		
		/// <summary>
		/// Protected MVCViewFieldSet. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.DocumentListP2GenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsDocumentListP2Gen;
		
		/// <summary>
		/// Protected MVCViewGrid. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.GridDocumentListElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdGridDocumentList;
		
		/// <summary>
		/// Protected MVCViewDiv. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.DocumentListP2GenButtonsElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsDocumentListP2GenDivButtons;
		
		/// <summary>
		/// Protected MVCViewButton. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.CreateTemplateGenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreateTemplateGen;
		
		/// <summary>
		/// Protected MVCViewButton. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.AddDocumentsGenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddDocumentsGen;
		
		/// <summary>
		/// Protected MVCViewButton. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.RemoveSelectedGenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveSelectedGen;
		
		/// <summary>
		/// Protected MVCViewButton. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.UploadDocumentGenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnUploadDocumentGen;
		
		/// <summary>
		/// Protected MVCViewButton. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.SignAllGenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSignAllGen;
		
		/// <summary>
		/// Protected MVCViewButton. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.SignSelectedGenElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSignSelectedGen;
		
		/// <summary>
		/// Protected MVCViewDiv. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.ButtonLineDownloadAllElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _divButtonLineDownloadAll;
		
		/// <summary>
		/// Protected MVCViewButton. Corresponding property: <see cref="RequestContractDocumentsControllerGeneratedExtensions.DownloadAllRequestDocumentsElement"/>
		///</summary>
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnDownloadAllRequestDocuments;
		
		/// <summary>
		/// Backing fields for action parameters follow. Each one stays null until the matching
		/// action binds it, so code reading them must treat null as "not supplied for this
		/// request".
		/// </summary>
		private string _indexProcedureRequestUID;
		
		private string _amendmentProcedureRequestUID;
		
		private string _amendmentRequestAmendmentUID;
		
		private string _viewProcedureRequestUID;
		
		/// <summary>
		/// Nullable so a missing id can be told apart from an id of zero.
		/// </summary>
		private Nullable<long> _downloadFileDocumentId;
		
		private string _onDocumentsUploadedPopupModelKey;
		
		private Nullable<long> _undoCancelContractDocumentId;
		
		private Nullable<long> _documentIsPublicChangedContractDocumentId;
		
		private Nullable<long> _chargeForDocumentChangedContractDocumentId;
		
		/// <summary>
		/// Three-state value: null means no change was posted, while true and false carry the new
		/// charge-for-procedure choice.
		/// </summary>
		private Nullable<bool> _chargeForProcedureChangedValue;
		
		private string _onDocumentsSignedPopupModelKey;
		
		private string _onCompanyDocsAddedPopupModelKey;
		
		private Nullable<long> _updateToSignContractDocumentDocumentId;

		/// <summary>
		/// Created lazily by BreadCrumbAvailabledScreenCodes; null until the first call.
		/// </summary>
		private System.Collections.Generic.List<string> availableScreenCodes;
		/// <summary>
		/// Gets current release name
		///</summary>
		public override string ReleaseName {
			get {
				// Fixed release name; it must agree with the first segment of ScreenCode.
				return "BusinessLine";
				}
			}
		
		/// <summary>
		/// Gets current area name
		///</summary>
		public override string AreaName {
			get {
				// Returns the constant so the area name is defined in one place.
				return AREA_NAME;
				}
			}
		
		/// <summary>
		/// Gets current controller name
		///</summary>
		public override string ControllerName {
			get {
				// Must match the controller's route name, which is the class name without its
				// Controller suffix, or links built from it will not resolve.
				return "RequestContractDocuments";
				}
			}
		
		/// <summary>
		/// Gets current view name
		///</summary>
		public override string ViewName {
			get {
				// Must match the view file name; rendering looks the view up by this value.
				return "RequestContractDocuments";
				}
			}
		
		/// <summary>
		/// Gets current screen code
		///</summary>
		public override string ScreenCode {
			get {
				// Composed as release.area.controller; the element sentence codes below reuse this
				// prefix, so renaming it also means renaming them.
				return "BusinessLine.Tendering.RequestContractDocuments";
				}
			}
		
		/// <summary>
		/// Property corresponding to action param IndexProcedureRequestUID
		///</summary>
		public string IndexProcedureRequestUID {
			get {
				// Plain pass-through: no validation happens here, so an empty or malformed
				// identifier reaches whatever reads this property.
				return _indexProcedureRequestUID;
				}
			set {
				_indexProcedureRequestUID = value;
				}
			}
		
		/// <summary>
		/// Property corresponding to action param AmendmentProcedureRequestUID
		///</summary>
		public string AmendmentProcedureRequestUID {
			get {
				return _amendmentProcedureRequestUID;
				}
			set {
				_amendmentProcedureRequestUID = value;
				}
			}
		
		/// <summary>
		/// Property corresponding to action param AmendmentRequestAmendmentUID
		///</summary>
		public string AmendmentRequestAmendmentUID {
			get {
				return _amendmentRequestAmendmentUID;
				}
			set {
				_amendmentRequestAmendmentUID = value;
				}
			}
		
		/// <summary>
		/// Property corresponding to action param ViewProcedureRequestUID
		///</summary>
		public string ViewProcedureRequestUID {
			get {
				return _viewProcedureRequestUID;
				}
			set {
				_viewProcedureRequestUID = value;
				}
			}
		
		/// <summary>
		/// Property corresponding to action param DownloadFileDocumentId
		///</summary>
		public Nullable<long> DownloadFileDocumentId {
			// Null when the request carries no download; callers must check HasValue before using
			// the id.
			get {
				return _downloadFileDocumentId;
				}
			set {
				_downloadFileDocumentId = value;
				}
			}
		
		/// <summary>
		/// Property corresponding to action param OnDocumentsUploadedPopupModelKey
		///</summary>
		public string OnDocumentsUploadedPopupModelKey {
			// Popup model keys are passed through unchanged; a null key means no popup result came
			// back.
			get {
				return _onDocumentsUploadedPopupModelKey;
				}
			set {
				_onDocumentsUploadedPopupModelKey = value;
				}
			}
		
		/// <summary>
		/// Property corresponding to action param UndoCancelContractDocumentId
		///</summary>
		public Nullable<long> UndoCancelContractDocumentId {
			// Each document-id parameter below is null unless its own action bound it; the ids are
			// not checked against the document list here.
			get {
				return _undoCancelContractDocumentId;
				}
			set {
				_undoCancelContractDocumentId = value;
				}
			}
		
		/// <summary>
		/// Property corresponding to action param DocumentIsPublicChangedContractDocumentId
		///</summary>
		public Nullable<long> DocumentIsPublicChangedContractDocumentId {
			get {
				return _documentIsPublicChangedContractDocumentId;
				}
			set {
				_documentIsPublicChangedContractDocumentId = value;
				}
			}
		
		/// <summary>
		/// Property corresponding to action param ChargeForDocumentChangedContractDocumentId
		///</summary>
		public Nullable<long> ChargeForDocumentChangedContractDocumentId {
			get {
				return _chargeForDocumentChangedContractDocumentId;
				}
			set {
				_chargeForDocumentChangedContractDocumentId = value;
				}
			}
		
		/// <summary>
		/// Property corresponding to action param ChargeForProcedureChangedValue
		///</summary>
		public Nullable<bool> ChargeForProcedureChangedValue {
			get {
				return _chargeForProcedureChangedValue;
				}
			set {
				_chargeForProcedureChangedValue = value;
				}
			}
		
		/// <summary>
		/// Property corresponding to action param OnDocumentsSignedPopupModelKey
		///</summary>
		public string OnDocumentsSignedPopupModelKey {
			get {
				return _onDocumentsSignedPopupModelKey;
				}
			set {
				_onDocumentsSignedPopupModelKey = value;
				}
			}
		
		/// <summary>
		/// Property corresponding to action param OnCompanyDocsAddedPopupModelKey
		///</summary>
		public string OnCompanyDocsAddedPopupModelKey {
			get {
				return _onCompanyDocsAddedPopupModelKey;
				}
			set {
				_onCompanyDocsAddedPopupModelKey = value;
				}
			}
		
		/// <summary>
		/// Property corresponding to action param UpdateToSignContractDocumentDocumentId
		///</summary>
		public Nullable<long> UpdateToSignContractDocumentDocumentId {
			get {
				return _updateToSignContractDocumentDocumentId;
				}
			set {
				_updateToSignContractDocumentDocumentId = value;
				}
			}

		/// <summary>
		/// Returns collection of screen codes, that can navigate 
		/// to current screen and will be presented on breadcrumb
		///</summary>
		public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes () {
			// Lazy creation means every caller gets the same list instance, so items a caller adds
			// stay for later calls on this controller. The list starts empty, so by default no
			// screen is offered on the breadcrumb.
			if ((this.availableScreenCodes == null)) {
				this.availableScreenCodes = new System.Collections.Generic.List<string>();
			}
			return this.availableScreenCodes;
		}
		
		/// <summary>
		/// Initializes UI Element ContractDocumentsElement
		///</summary>
		public virtual void InitializeContractDocumentsElement() {
			// Every Initialize method uses a null guard, which makes repeated calls harmless and
			// lets an override or an earlier call supply the element first.
			if ((this._frmContractDocuments == null)) {
				// A null sentence code is passed for purely structural elements; only elements
				// with text of their own, such as the fieldsets, get a translatable code.
				this._frmContractDocuments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null) {
                        Controller = this,
                        Id = "frmContractDocuments",};
				// The child collection must exist before the child initializer runs and its result
				// is added; Add on a null collection would throw.
				this._frmContractDocuments.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The child is initialized before it is added, because the child's constructor
				// reads this form as its ParentElement and the form must already be assigned.
				this.InitializeContractDocumentsContractDocumentsFieldElement();
				this._frmContractDocuments.ChildElements.Add(this._frmContractDocumentsDivContractDocumentsField);
				// The form is published in ViewData under its element id so the view can find the
				// root element and render the whole tree from it.
				this.ViewData["frmContractDocuments"] = this._frmContractDocuments;
				// Also registered by its logical name; element lookups by name go through this
				// registry, not through ViewData.
				this.AddViewElementInstance("ContractDocuments", _frmContractDocuments);
			}
		}
		
		/// <summary>
		/// Initializes UI Element ContractDocumentsContractDocumentsFieldElement
		///</summary>
		public virtual void InitializeContractDocumentsContractDocumentsFieldElement() {
			if ((this._frmContractDocumentsDivContractDocumentsField == null)) {
				// ParentElement points back to the form, so the form field must already be set,
				// which the call order in InitializeContractDocumentsElement ensures.
				this._frmContractDocumentsDivContractDocumentsField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) {
                        Controller = this,
                        Id = "frmContractDocuments_divContractDocumentsField", ParentElement = this._frmContractDocuments,};
				this._frmContractDocumentsDivContractDocumentsField.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Children are added in the order shown, and that order sets the on-screen order:
				// comments, then charging options, then the document list.
				this.InitializeExternalCommentsP2GenElement();
				this._frmContractDocumentsDivContractDocumentsField.ChildElements.Add(this._fdsExternalCommentsP2Gen);
				this.InitializeChargingOptionsP2GenElement();
				this._frmContractDocumentsDivContractDocumentsField.ChildElements.Add(this._fdsChargingOptionsP2Gen);
				this.InitializeDocumentListP2GenElement();
				this._frmContractDocumentsDivContractDocumentsField.ChildElements.Add(this._fdsDocumentListP2Gen);
				this.AddViewElementInstance("ContractDocumentsContractDocumentsField", _frmContractDocumentsDivContractDocumentsField);
			}
		}
		
		/// <summary>
		/// Initializes UI Element ExternalCommentsP2GenElement
		///</summary>
		public virtual void InitializeExternalCommentsP2GenElement() {
			if ((this._fdsExternalCommentsP2Gen == null)) {
				// This wrapper is built but never used; the legend below creates its own wrapper
				// with the same text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper titleOfExternalCommentsP2GenElement = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("External Comments");
				// The sentence code doubles as the key for translating the legend, and it follows
				// the ScreenCode prefix.
				this._fdsExternalCommentsP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.RequestContractDocuments.fdsExternalCommentsP2Gen") {
                        Controller = this,
                        Id = "fdsExternalCommentsP2Gen",
                        IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate() {
                                // Visibility is a delegate, so it is read when the screen is
                                // rendered rather than when the element is built. It casts
                                // CurrentRequest.Value to the generated request model, so a null
                                // or different model type fails at that point rather than here.
                                return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureRequestModelGenerated)this.Model.CurrentRequest.Value).ExternalComments.IsVisible;
                                }
                            ), ParentElement = this._frmContractDocumentsDivContractDocumentsField, SentenceCode = "BusinessLine.Tendering.RequestContractDocuments.fdsExternalCommentsP2Gen",};
				// The legend holds fixed default text; translation, if any, goes through the
				// SentenceCode given above.
				this._fdsExternalCommentsP2Gen.Legend = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("External Comments");
				this._fdsExternalCommentsP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				this.InitializeExternalCommentsP2GenExternalCommentsElement();
				this._fdsExternalCommentsP2Gen.ChildElements.Add(this._fdsExternalCommentsP2GenTblExternalComments);
				this.AddViewElementInstance("ExternalCommentsP2Gen", _fdsExternalCommentsP2Gen);
			}
		}
		
		/// <summary>
		/// Initializes UI Element ExternalCommentsP2GenExternalCommentsElement
		///</summary>
		public virtual void InitializeExternalCommentsP2GenExternalCommentsElement() {
			if ((this._fdsExternalCommentsP2GenTblExternalComments == null)) {
				// The table's Id is prefixed with its parent's id, so ids stay unique when the
				// same local name is used under different parents.
				this._fdsExternalCommentsP2GenTblExternalComments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null) {
                        Controller = this,
                        Id = "fdsExternalCommentsP2Gen_tblExternalComments", CssClass = "Form", ParentElement = this._fdsExternalCommentsP2Gen,};
				this._fdsExternalCommentsP2GenTblExternalComments.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// Row 1 holds the label and row 2 holds the text area; the rendered order follows
				// the order of these Add calls.
				this.InitializeExternalCommentsP2GenExternalCommentsRow1Element();
				this._fdsExternalCommentsP2GenTblExternalComments.ChildElements.Add(this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1);
				this.InitializeExternalCommentsP2GenExternalCommentsRow2Element();
				this._fdsExternalCommentsP2GenTblExternalComments.ChildElements.Add(this._fdsExternalCommentsP2GenTblExternalCommentsTrRow2);
				this.AddViewElementInstance("ExternalCommentsP2GenExternalComments", _fdsExternalCommentsP2GenTblExternalComments);
			}
		}
		
		/// <summary>
		/// Initializes UI Element ExternalCommentsP2GenExternalCommentsRow1Element
		///</summary>
		public virtual void InitializeExternalCommentsP2GenExternalCommentsRow1Element() {
			if ((this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1 == null)) {
				this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                        Controller = this,
                        Id = "fdsExternalCommentsP2Gen_tblExternalComments_trRow1", ParentElement = this._fdsExternalCommentsP2GenTblExternalComments,};
				// Rows keep their cells in a Cells collection rather than ChildElements, so cells
				// must be added here for the row to render them.
				this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				this.InitializeExternalCommentsP2GenExternalCommentsRow1Cell1Element();
				this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1.Cells.Add(this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1TdCell1);
				this.AddViewElementInstance("ExternalCommentsP2GenExternalCommentsRow1", _fdsExternalCommentsP2GenTblExternalCommentsTrRow1);
			}
		}
		
		/// <summary>
		/// Initializes UI Element ExternalCommentsP2GenExternalCommentsRow1Cell1Element
		///</summary>
		public virtual void InitializeExternalCommentsP2GenExternalCommentsRow1Cell1Element() {
			if ((this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1TdCell1 == null)) {
				// The cell takes its parent row as ParentElement, so the row must already be
				// assigned before this runs, which the calling initializer ensures.
				this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                        Controller = this,
                        Id = "fdsExternalCommentsP2Gen_tblExternalComments_trRow1_tdCell1", ParentElement = this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1,};
				this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
				// The label is initialized before it is added to the cell, following the same rule
				// as every other parent and child pair in this tree.
				this.InitializeOnThisAreaYouCanWriteFreeTextTGenElement();
				this._fdsExternalCommentsP2GenTblExternalCommentsTrRow1TdCell1.ChildElements.Add(this._lblOnThisAreaYouCanWriteFreeTextTGen);
				// Each element is registered under its logical name once, inside the null guard,
				// so repeated calls never register a duplicate.
				this.AddViewElementInstance("ExternalCommentsP2GenExternalCommentsRow1Cell1", _fdsExternalCommentsP2GenTblExternalCommentsTrRow1TdCell1);
			}
		}
	}
}
#pragma warning restore 1591
