/*
 * Builds and serves a read-only details screen: it clears cached view elements, creates a fresh
 * model, fills it from the Tsaproxy service, and returns the view. Every public action runs the
 * same gate. It checks credits, runs the before-action meta step, calls an overridable Internal
 * method, runs the after-action meta step, and charges the view only if the action succeeded.
 * Index rebuilds the model when model storage is enabled and loads service data through InitModel.
 * The two Check actions only record their flag and re-render the current model. The hyperlink,
 * page id and package id are derived from the model's init action and perspective.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Text;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Html;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Services;
    using Fenlalio.CommonLibrary.MvcLib;
    using AlneDex.Mvc.Community.Tsaproxy.Models;
    using Fenlalio.CommonLibrary.MvcLib.Process;
    using Fenlalio.Translator.Mvc;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MetaModels;

    public abstract partial class TSAProviderDisplayControllerGenerated : CommunityControllerBase<TSAProviderDisplayModel>
    {
        #region Viewable Element object wrappers declarations

        /// <summary>
        /// Sets each cached element field to null, so any later read of them sees null until the
        /// elements are built again. A new element field needs a line here, or it keeps pointing at
        /// an element from an earlier build.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Each assignment is independent of the others, so their order has no effect.
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrPTTopButtonLineR = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = null;
            // The top toolbar's edit button and the bottom toolbar's edit button are separate
            // fields, and both are cleared.
            _btnEdit = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarBtnClosePopUp = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbarLnkBack = null;
            _frmMainFormTblMainTableTrPTR = null;
            _frmMainFormTblMainTableTrPTRTdPTC = null;
            _spnPageTitle = null;
            _frmMainFormTblMainTableTrMainR = null;
            _frmMainFormTblMainTableTrMainRTdMainC = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentT = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR1TdCTC1 = null;
            _fdsPIFSP2Gen = null;
            _fdsPIFSP2GenTblPIT = null;
            _fdsPIFSP2GenTblPITTrPIR1 = null;
            _fdsPIFSP2GenTblPITTrPIR1TdPIC1 = null;
            _lblNameGen = null;
            _fdsPIFSP2GenTblPITTrPIR1TdPIC2 = null;
            _fdsPIFSP2GenTblPITTrPIR1TdPIC2SpnProviderName = null;
            _fdsPIFSP2GenTblPITTrPIR1TdPIC3 = null;
            _fdsPIFSP2GenTblPITTrPIR2 = null;
            _fdsPIFSP2GenTblPITTrPIR2TdPIC4 = null;
            _lblCountryGen = null;
            _fdsPIFSP2GenTblPITTrPIR2TdPIC5 = null;
            _txtProviderCountryP3Gen = null;
            _fdsPIFSP2GenTblPITTrPIR2TdPIC6 = null;
            _fdsPIFSP2GenTblPITTrPIR3 = null;
            _fdsPIFSP2GenTblPITTrPIR3TdPIC7 = null;
            _lblContactPersonGen = null;
            _fdsPIFSP2GenTblPITTrPIR3TdPIC8 = null;
            _fdsPIFSP2GenTblPITTrPIR3TdPIC8SpnProviderContactName = null;
            _fdsPIFSP2GenTblPITTrPIR3TdPIC9 = null;
            _fdsPIFSP2GenTblPITTrPIR4 = null;
            _fdsPIFSP2GenTblPITTrPIR4TdPIC10 = null;
            _lblEmailGen = null;
            _fdsPIFSP2GenTblPITTrPIR4TdPIC11 = null;
            _fdsPIFSP2GenTblPITTrPIR4TdPIC11SpnEMail = null;
            _fdsPIFSP2GenTblPITTrPIR4TdPIC12 = null;
            _fdsPIFSP2GenTblPITTrPIR5 = null;
            _fdsPIFSP2GenTblPITTrPIR5TdPIC12 = null;
            _lblPhoneGen = null;
            _fdsPIFSP2GenTblPITTrPIR5TdPIC13 = null;
            _fdsPIFSP2GenTblPITTrPIR5TdPIC13SpnPhone = null;
            _fdsPIFSP2GenTblPITTrPIR5TdPIC14 = null;
            _fdsPIFSP2GenTblPITTrPIR6 = null;
            _fdsPIFSP2GenTblPITTrPIR6TdPIC13 = null;
            _lblFaxGen = null;
            _fdsPIFSP2GenTblPITTrPIR6TdPIC14 = null;
            _fdsPIFSP2GenTblPITTrPIR6TdPIC14SpnFax = null;
            _fdsPIFSP2GenTblPITTrPIR6TdPIC15 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = null;
            _fdsSIFSP2Gen = null;
            _fdsSIFSP2GenTblSIT = null;
            _fdsSIFSP2GenTblSITTrSIR1 = null;
            _fdsSIFSP2GenTblSITTrSIR1TdSIC1 = null;
            _lblServerURLGen = null;
            _fdsSIFSP2GenTblSITTrSIR1TdSIC2 = null;
            _fdsSIFSP2GenTblSITTrSIR1TdSIC2SpnServerURL = null;
            _fdsSIFSP2GenTblSITTrSIR1TdSIC3 = null;
            _fdsSIFSP2GenTblSITTrSIR2 = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC4 = null;
            _lblNumberOfTriesGen = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC5 = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC5SpnNumberOfTries = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC6 = null;
            _fdsSIFSP2GenTblSITTrSIR3 = null;
            _fdsSIFSP2GenTblSITTrSIR3TdSIC7 = null;
            _lblTSModeGen = null;
            _fdsSIFSP2GenTblSITTrSIR3TdSIC8 = null;
            _fdsSIFSP2GenTblSITTrSIR3TdSIC8SpnTimeStampMode = null;
            _fdsSIFSP2GenTblSITTrSIR3TdSIC9 = null;
            _fdsSIFSP2GenTblSITTrSIR4 = null;
            _fdsSIFSP2GenTblSITTrSIR4TdSIC10 = null;
            _chkUserAuthenticationP3Gen = null;
            _fdsSIFSP2GenTblSITTrSIR4TdSIC11 = null;
            _lblServerRequiresLoginAuthenticatGen = null;
            _fdsSIFSP2GenTblSITTrSIR4TdSIC12 = null;
            _fdsSIFSP2GenTblSITTrSIR5 = null;
            _fdsSIFSP2GenTblSITTrSIR5TdPIC13 = null;
            _fdsUAFSP2Gen = null;
            _fdsUAFSP2GenTblUAT = null;
            _fdsUAFSP2GenTblUATTrUAR1 = null;
            _fdsUAFSP2GenTblUATTrUAR1TdUAC1 = null;
            _lblUsernameGen = null;
            _fdsUAFSP2GenTblUATTrUAR1TdUAC2 = null;
            _fdsUAFSP2GenTblUATTrUAR1TdUAC2SpnUAUserName = null;
            _fdsUAFSP2GenTblUATTrUAR1TdUAC3 = null;
            _fdsUAFSP2GenTblUATTrUAR2 = null;
            _fdsUAFSP2GenTblUATTrUAR2TdUAC4 = null;
            _lblPasswordGen = null;
            _fdsUAFSP2GenTblUATTrUAR2TdUAC5 = null;
            _fdsUAFSP2GenTblUATTrUAR2TdUAC5SpnUAPassword = null;
            _fdsUAFSP2GenTblUATTrUAR2TdUAC6 = null;
            _fdsSIFSP2GenTblSITTrSIR6 = null;
            _fdsSIFSP2GenTblSITTrSIR6TdSIC14 = null;
            _chkCertAuthenticationP3Gen = null;
            _fdsSIFSP2GenTblSITTrSIR6TdSIC15 = null;
            _lblServerRequiresDigitalCertificaGen = null;
            _fdsSIFSP2GenTblSITTrSIR6TdSIC16 = null;
            _fdsSIFSP2GenTblSITTrSIR7 = null;
            _fdsSIFSP2GenTblSITTrSIR7TdSIC17 = null;
            _fdsCAFSP2Gen = null;
            _fdsCAFSP2GenTblCAT = null;
            _fdsCAFSP2GenTblCATTrCAR1 = null;
            _fdsCAFSP2GenTblCATTrCAR1TdCAC1 = null;
            _lblDigitalCertificatePathGen = null;
            _fdsCAFSP2GenTblCATTrCAR1TdCAC2 = null;
            _fdsCAFSP2GenTblCATTrCAR1TdCAC2SpnCAPath = null;
            _fdsCAFSP2GenTblCATTrCAR1TdCAC3 = null;
            _fdsCAFSP2GenTblCATTrCAR2 = null;
            _fdsCAFSP2GenTblCATTrCAR2TdCAC4 = null;
            _lblCertificatePasswordGen = null;
            _fdsCAFSP2GenTblCATTrCAR2TdCAC5 = null;
            _fdsCAFSP2GenTblCATTrCAR2TdCAC5SpnCAPassword = null;
            _fdsCAFSP2GenTblCATTrCAR2TdCAC6 = null;
            _fdsSIFSP2GenTblSITTrSIR8 = null;
            _fdsSIFSP2GenTblSITTrSIR8TdSIC18 = null;
            _fdsTSCFSP2Gen = null;
            _fdsTSCFSP2GenTblTSCT = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR1 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1 = null;
            _lblTSADigitalCertificatePathGen = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2SpnTSCPath = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC3 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR2 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4 = null;
            _lblTSACertificateAliasGen = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5SpnTSCCertAlias = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC6 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR3 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7 = null;
            _lblTSACertificateKeyAliasGen = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8SpnTSCKeyAlias = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC9 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR4 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10 = null;
            _lblTSACertificatePasswordGen = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11SpnTSCPassword = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC12 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 = null;
            _fdsAFPFSP2Gen = null;
            _fdsAFPFSP2GenTblAFPT = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR1 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1 = null;
            _chkUseFallbackProvidersP3Gen = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2 = null;
            _lblUseFallbackProvidersGen = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC3 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR2 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4 = null;
            _lblFirstTryGen = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5SpnBackupProvider1 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR3 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7 = null;
            _lblSecondTryGen = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8SpnBackupProvider2 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC9 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR4TdCTC4 = null;
            _fdsAOFSGen = null;
            _fdsAOFSGenTblAOT = null;
            _fdsAOFSGenTblAOTTrDTRPR1 = null;
            _fdsAOFSGenTblAOTTrDTRPR1TdDTRPC1 = null;
            _chkDefineTimestampRequestPolicy = null;
            _fdsAOFSGenTblAOTTrDTRPR1TdDTRPC2 = null;
            _lblDefineTimestampRequestPolicyLabel = null;
            _fdsAOFSGenTblAOTTrDTRPR1TdDTRPC3 = null;
            _fdsAOFSGenTblAOTTrTRPR1 = null;
            _fdsAOFSGenTblAOTTrTRPR1TdTRPC1 = null;
            _lblTimestampRequestPolicyLabel = null;
            _fdsAOFSGenTblAOTTrTRPR1TdTRPC2 = null;
            _fdsAOFSGenTblAOTTrTRPR1TdTRPC2SpnTimestampRequestPolicy = null;
            _fdsAOFSGenTblAOTTrTRPR1TdTRPC3 = null;
            _fdsAOFSGenTblAOTTrCCDR1 = null;
            _fdsAOFSGenTblAOTTrCCDR1TdCCDC1 = null;
            _chkConcatenateCompanyData = null;
            _fdsAOFSGenTblAOTTrCCDR1TdCCDC2 = null;
            _lblConcatenateCompanyDataLabel = null;
            _fdsAOFSGenTblAOTTrCCDR1TdCCDC3 = null;
            // The bottom button-line fields are cleared here, apart from the top toolbar fields
            // above, so clearing one toolbar never covers the other.
            _frmMainFormTblMainTableTrPTButtonLine = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBL = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnEdit = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = null;
        }

        #endregion

        #region Model Default Values and Attribute Initialization

        /// <summary>
        /// Sets model's default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Initializes the declared attributes of the model.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }

        #endregion

        #region Form model data update and validation

        /// <summary>
        /// Fill the model attributes with the specified form information of MainForm.
        /// </summary>
        /// <param name="frmData">The form information of MainForm</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        private void MainFormUpdateReferenceDataVersionNorm() { 
        }

        private void MainFormExtensibleAttributesUpdate() { 
        }
        #endregion

        #region Model instanciation

        /// <summary>
        /// A model built here always starts with the Index init action. GetHyperLink needs that
        /// value to produce a link; with any other init action it returns null.
        /// </summary>
        protected override TSAProviderDisplayModel CreateModel()
        {
            return new TSAProviderDisplayModel(TSAProviderDisplayInitActionEnum.Index, _currentPerspective);
        }

        #endregion

        #region Controller Actions

        /// <summary>
        /// Action: Index
        /// Route pattern for action: Tsaproxy/TSAProviderDisplay/Index?Perspective={Perspective}
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? id)
        {
            // The id is stored on the instance before any hook runs, so the hooks below and
            // IndexInternal can read it during this request.
            _indexId = id;
            // Init Model
            if (ModelStorageEnabled)
            {
                // Init New Model
                BeforeModelInstanciation();
                // With model storage enabled, each Index call replaces any stored model with a new
                // one carrying the Index init action and the current perspective.
                // BeforeModelInstanciation runs before this line and AfterModelInstanciation right
                // after it.
                Model = new TSAProviderDisplayModel(TSAProviderDisplayInitActionEnum.Index, (TSAProviderDisplayPerspectiveEnum?)_currentPerspective);

                AfterModelInstanciation();
                // Attribute setup runs on the new model before bound arguments and defaults. It
                // has no body in this class, so it is an override point.
                InitializeModelAttributes();

                // Bound arguments are processed after attributes and before defaults. An override
                // that reads the stored id belongs here.
                ProcessIndexBoundArguments();

                // Defaults run after bound arguments. Its body here is empty, so values set from
                // arguments are left as they are.
                SetModelDefaultValues();
                // The context URL is updated last, once the model has its init action and
                // perspective.
                UpdateCurrentContextUrl();
            }

            // For an Ajax request that fails the credit check or the before-action check, this
            // EmptyResult is returned as is. The added message is then the only feedback.
            ActionResult result = new EmptyResult();

            // The credit key must name this action. Otherwise the check and the charge below would
            // apply to another action.
            if (HasCreditsToPerformAction("TSAProviderDisplay.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal may return an EmptyResult when the request is being
                    // redirected. The after-action meta step still runs in that case.
                    result = IndexInternal();

                    this.ExecuteAfterActionMetaAction("Index");

                    // The charge key is ScreenCode followed by ".TSAProviderDisplay.Index". A
                    // failed or rejected action is not charged.
                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderDisplay.Index", "TSAProviderDisplay", "Community");
                }
                else
                {

                    // The before-action check failed, so IndexInternal was skipped and InitModel
                    // did not run. The model keeps whatever the instanciation steps above gave it.
                    AddExecuteBeforeActionFailedMessage("Index");

                    // If in error, return the view with model
                    if (!Request.IsAjaxRequest())
                    {
                        // Elements are built here because the Internal method did not build them.
                        // A full-page request still gets the form along with the failure message.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The same fallback as the failed before-action branch, but this one reports
                // insufficient credits.
                AddCreditsInsufficientMessage();

                // If in error, return the view with model

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            // The result is one of three: the Internal view, a fallback view, or the EmptyResult
            // for a failed Ajax request.
            return result;
        }

        /// <summary>
        /// Action: Index
        /// Route pattern for action: Tsaproxy/TSAProviderDisplay/Index?Perspective={Perspective}
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            //Action Operations
            InitModel();

            // Verify if the request has been redirected
            if (IsRequestBeingRedirected) 
                return new EmptyResult();

            // With AvoidInitializingElements set, the view is returned without building elements
            // or view actions. Anything the view reads from the element fields must then come from
            // somewhere else.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }

            // The model is filled by InitModel before this point, unless the request was
            // redirected and returned early.
            return View(ViewName, Model);
        }

        /// <summary>
        /// This hook has no body here. It is called only from Index when model storage is enabled.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        /// <summary>
        /// Builds a relative route without a leading slash and appends the current perspective as a
        /// query argument.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder parameters = new StringBuilder();
            parameters.Append(@"Tsaproxy/TSAProviderDisplay/Index");

            // An enum value formats as its member name. For example, the CTResultsDisplay
            // perspective gives "Tsaproxy/TSAProviderDisplay/Index?Perspective=CTResultsDisplay".
            // Model must not be null here; GetHyperLink checks that first.
            parameters.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return parameters.ToString();
        }

        protected override string GetHyperLink()
        {
            string result = null;

            if (Model != null)
            {
                // Only a model created with the Index init action gets a link. Any other init
                // action, or a null model, returns null.
                if (Model.InitAction == TSAProviderDisplayInitActionEnum.Index)
                {
                    result = GetIndexHyperLink();
                }
            }

            return result;
        }

        protected override string GetPageId()
        {
            string result = null;

            if (Model != null)
            {
                // The page id is returned only for the CTResultsDisplay perspective. Any other
                // perspective gives null.
                if (Model.CurrentPerspective == TSAProviderDisplayPerspectiveEnum.CTResultsDisplay)
                {
                    result = "12004319";
                }
            }
            else
            {
                // With no model, the same page id as the CTResultsDisplay case is returned.
                result = "12004319";
            }


            return result;
        }

        protected override string GetPackageId()
        {
            string result = null;

            if (Model != null)
            {
                // Unlike GetPageId, this method has no fallback when Model is null and returns
                // null in that case.
                if (Model.CurrentPerspective == TSAProviderDisplayPerspectiveEnum.CTResultsDisplay)
                {
                    result = "tsaproxy.12004319";
                }
            }

            return result;
        }

        /// <summary>
        /// Action: CheckHasUserAuthentication
        /// Route pattern for action: Tsaproxy/TSAProviderDisplay/CheckHasUserAuthentication
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CheckHasUserAuthentication(bool? isChecked)
        {
            // The flag is stored before the gate runs. A request without isChecked binds it as
            // null.
            _checkHasUserAuthenticationIsChecked = isChecked;
            // This action does not create a model. It works on the stored model, and the view
            // below renders whatever that model holds.
            if (ModelStorageEnabled)
            {
                // This is an override point for acting on the stored flag. It runs only when model
                // storage is enabled.
                ProcessCheckHasUserAuthenticationBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            // The credit key matches this action's name. The charge key below uses the same action
            // name.
            if (HasCreditsToPerformAction("TSAProviderDisplay.CheckHasUserAuthentication"))
            {
                if (this.ExecuteBeforeActionMetaAction("CheckHasUserAuthentication"))
                {
                    // The Internal method does not call InitModel, so no service data is loaded
                    // for this action.
                    result = CheckHasUserAuthenticationInternal();

                    this.ExecuteAfterActionMetaAction("CheckHasUserAuthentication");

                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderDisplay.CheckHasUserAuthentication", "TSAProviderDisplay", "Community");
                }
                else
                {

                    // The before-action check failed. The message is added, and only a full-page
                    // request gets the view re-rendered.
                    AddExecuteBeforeActionFailedMessage("CheckHasUserAuthentication");

                    // If in error, return the view with model
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // There are not enough credits. Ajax callers get the EmptyResult, and full-page
                // requests get the form with the message.
                AddCreditsInsufficientMessage();

                // If in error, return the view with model

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Action: CheckHasUserAuthentication
        /// Route pattern for action: Tsaproxy/TSAProviderDisplay/CheckHasUserAuthentication
        /// </summary>
        protected virtual ActionResult CheckHasUserAuthenticationInternal()
        {
            //Action Operations
            InitializeElements();
            // View actions are set up after the elements exist. An override should keep that
            // order.
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessCheckHasUserAuthenticationBoundArguments()
        {
        }

        /// <summary>
        /// Action: CheckHasCertAuthentication
        /// Route pattern for action: Tsaproxy/TSAProviderDisplay/CheckHasCertAuthentication
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CheckHasCertAuthentication(bool? isChecked)
        {
            // This field is set the same way as in CheckHasUserAuthentication, and it is null when
            // the argument is absent from the request.
            _checkHasCertAuthenticationIsChecked = isChecked;
            if (ModelStorageEnabled)
            {
                // This hook runs only when model storage is enabled, like its user-authentication
                // counterpart.
                ProcessCheckHasCertAuthenticationBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("TSAProviderDisplay.CheckHasCertAuthentication"))
            {
                if (this.ExecuteBeforeActionMetaAction("CheckHasCertAuthentication"))
                {
                    // As with the other check, no model reload happens. Elements and view actions
                    // are rebuilt over the current model.
                    result = CheckHasCertAuthenticationInternal();

                    this.ExecuteAfterActionMetaAction("CheckHasCertAuthentication");

                    if (this.IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderDisplay.CheckHasCertAuthentication", "TSAProviderDisplay", "Community");
                }
                else
                {

                    AddExecuteBeforeActionFailedMessage("CheckHasCertAuthentication");

                    // If in error, return the view with model
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // If in error, return the view with model

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Action: CheckHasCertAuthentication
        /// Route pattern for action: Tsaproxy/TSAProviderDisplay/CheckHasCertAuthentication
        /// </summary>
        protected virtual ActionResult CheckHasCertAuthenticationInternal()
        {
            //Action Operations
            InitializeElements();
            // View actions depend on the elements built in the line before, so this order must
            // stay.
            InitializeViewActions();
            return View(ViewName, Model);
        }

        protected virtual void ProcessCheckHasCertAuthenticationBoundArguments()
        {
        }

        #endregion

        #region Model population methods

        /// <summary>
        /// When AvoidCallingInitTransaction is set, nothing is loaded and the model keeps its
        /// current values, including CurrentPageName.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                // The response is declared outside the using block so that FillModel can use it
                // after the client has been disposed.
                AlneDex.Services.Community.Contracts.Tsaproxy.InitTSAProviderDisplayModelResponseMessage responseMsg;

                // The client is disposed when the block ends, including when the service call
                // throws. In that case FillModel and the page-name assignment are never reached.
                using (var client = new AlneDex.Services.Community.Contracts.Tsaproxy.TsaproxyServiceClient())
                {
                    // The request is created with the current user context, and
                    // FillInitModelRequestMessage can add more to it before the call.
                    var requestMsg = new AlneDex.Services.Community.Contracts.Tsaproxy.InitTSAProviderDisplayModelRequestMessage(CurrentUserContext);

                    // Call fill methods
                    FillInitModelRequestMessage(requestMsg);

                    responseMsg = client.InitTSAProviderDisplayModel(requestMsg);
                }


                // Call fill methods
                FillModel(responseMsg);
                // The page name is assigned after FillModel, so this screen label is the last
                // value written to CurrentPageName in this method.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSAProviderDisplay"));
            }
        }
        #endregion
    }
}
