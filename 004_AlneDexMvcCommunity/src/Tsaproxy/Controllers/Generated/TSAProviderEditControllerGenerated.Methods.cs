/*
 * Drives the edit screen for a TSA provider through four actions: Index, TSMode, RefreshForm and
 * Save. Every action runs the same gate: check credits, run the before-action hook, call the
 * overridable *Internal method, run the after-action hook, and charge credits only when the action
 * reports success. The posted actions first make sure a model exists and copy the form values into
 * its nodes. Save also validates selected provider fields before it reaches the gate. When any
 * check fails, a normal request gets the view again with the current model, and an Ajax request
 * gets an empty result.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Dynamic;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Models;

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
    public abstract partial class TSAProviderEditControllerGenerated : CommunityControllerBase<Models.TSAProviderEditModel>
    {
        #region Overriden methods

        #region CleanElements
        /// <summary>
        /// Sets every cached reference to the form's elements to null, covering containers, tables,
        /// rows, cells, labels and inputs. It is virtual, so a subclass with extra element fields
        /// can override it and clear those as well. Until the fields are assigned again, any code
        /// that reads them sees null.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblMainTable = null;
            _frmMainFormTblMainTableTrPTTopButtonLineR = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1 = null;
            _frmMainFormTblMainTableTrPTTopButtonLineRTdPTTopButtonLineC1TbToolbar = null;
            // The top toolbar's save button uses the short field name, while the bottom toolbar's
            // save button has the long layout-path name further down. Both must be cleared.
            _btnSave = null;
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
            // From here on, each group of fields is cleared in layout order: the container, then
            // its table, rows and cells, then the label and input inside each row.
            _fdsPIFSP2Gen = null;
            _fdsPIFSP2GenTblPIT = null;
            _fdsPIFSP2GenTblPITTrPIR1 = null;
            _fdsPIFSP2GenTblPITTrPIR1TdPIC1 = null;
            _lblNameGen = null;
            _fdsPIFSP2GenTblPITTrPIR1TdPIC2 = null;
            _txtProviderName = null;
            _fdsPIFSP2GenTblPITTrPIR1TdPIC3 = null;
            _fdsPIFSP2GenTblPITTrPIR2 = null;
            _fdsPIFSP2GenTblPITTrPIR2TdPIC4 = null;
            _lblCountryGen = null;
            _fdsPIFSP2GenTblPITTrPIR2TdPIC5 = null;
            _selProviderCountry = null;
            _fdsPIFSP2GenTblPITTrPIR2TdPIC6 = null;
            _fdsPIFSP2GenTblPITTrPIR3 = null;
            _fdsPIFSP2GenTblPITTrPIR3TdPIC7 = null;
            _lblContactPersonGen = null;
            _fdsPIFSP2GenTblPITTrPIR3TdPIC8 = null;
            _txtProviderContactName = null;
            _fdsPIFSP2GenTblPITTrPIR3TdPIC9 = null;
            _fdsPIFSP2GenTblPITTrPIR4 = null;
            _fdsPIFSP2GenTblPITTrPIR4TdPIC10 = null;
            _lblEmailGen = null;
            _fdsPIFSP2GenTblPITTrPIR4TdPIC11 = null;
            _txtEMail = null;
            _fdsPIFSP2GenTblPITTrPIR4TdPIC12 = null;
            _fdsPIFSP2GenTblPITTrPIR5 = null;
            _fdsPIFSP2GenTblPITTrPIR5TdPIC12 = null;
            _lblPhoneGen = null;
            _fdsPIFSP2GenTblPITTrPIR5TdPIC13 = null;
            _txtPhone = null;
            _fdsPIFSP2GenTblPITTrPIR5TdPIC14 = null;
            _fdsPIFSP2GenTblPITTrPIR6 = null;
            _fdsPIFSP2GenTblPITTrPIR6TdPIC13 = null;
            _lblFaxGen = null;
            _fdsPIFSP2GenTblPITTrPIR6TdPIC14 = null;
            _txtFax = null;
            _fdsPIFSP2GenTblPITTrPIR6TdPIC15 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR2TdCTC2 = null;
            _fdsSIFSP2Gen = null;
            _fdsSIFSP2GenTblSIT = null;
            _fdsSIFSP2GenTblSITTrSIR1 = null;
            _fdsSIFSP2GenTblSITTrSIR1TdSIC1 = null;
            _lblServerURLGen = null;
            _fdsSIFSP2GenTblSITTrSIR1TdSIC2 = null;
            _txtServerURL = null;
            _fdsSIFSP2GenTblSITTrSIR1TdSIC3 = null;
            _fdsSIFSP2GenTblSITTrSIR2 = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC4 = null;
            _lblNumberOfTriesGen = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC5 = null;
            _nbxNumberOfTries = null;
            _fdsSIFSP2GenTblSITTrSIR2TdSIC6 = null;
            _fdsSIFSP2GenTblSITTrSIR3 = null;
            _fdsSIFSP2GenTblSITTrSIR3TdSIC7 = null;
            _lblTSModeGen = null;
            _fdsSIFSP2GenTblSITTrSIR3TdSIC8 = null;
            _selTimeStampMode = null;
            _fdsSIFSP2GenTblSITTrSIR3TdSIC9 = null;
            _fdsSIFSP2GenTblSITTrSIR4 = null;
            _fdsSIFSP2GenTblSITTrSIR4TdSIC10 = null;
            _chkUserAuthentication = null;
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
            _txtUAUserName = null;
            _fdsUAFSP2GenTblUATTrUAR1TdUAC3 = null;
            _fdsUAFSP2GenTblUATTrUAR2 = null;
            _fdsUAFSP2GenTblUATTrUAR2TdUAC4 = null;
            _lblPasswordGen = null;
            _fdsUAFSP2GenTblUATTrUAR2TdUAC5 = null;
            _txtUAPassword = null;
            _fdsUAFSP2GenTblUATTrUAR2TdUAC6 = null;
            _fdsSIFSP2GenTblSITTrSIR6 = null;
            _fdsSIFSP2GenTblSITTrSIR6TdSIC14 = null;
            _chkCertAuthentication = null;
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
            _txtCAPath = null;
            _fdsCAFSP2GenTblCATTrCAR1TdCAC3 = null;
            _fdsCAFSP2GenTblCATTrCAR2 = null;
            _fdsCAFSP2GenTblCATTrCAR2TdCAC4 = null;
            _lblCertificatePasswordGen = null;
            _fdsCAFSP2GenTblCATTrCAR2TdCAC5 = null;
            _txtCAPassword = null;
            _fdsCAFSP2GenTblCATTrCAR2TdCAC6 = null;
            _fdsSIFSP2GenTblSITTrSIR8 = null;
            _fdsSIFSP2GenTblSITTrSIR8TdSIC18 = null;
            _fdsTSCFSP2Gen = null;
            _fdsTSCFSP2GenTblTSCT = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR1 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC1 = null;
            _lblTSADigitalCertificatePathGen = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC2 = null;
            _txtTSCPath = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR1TdTSCC3 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR2 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC4 = null;
            _lblTSACertificateAliasGen = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC5 = null;
            _txtTSCCertAlias = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR2TdTSCC6 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR3 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC7 = null;
            _lblTSACertificateKeyAliasGen = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC8 = null;
            _txtTSCKeyAlias = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR3TdTSCC9 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR4 = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC10 = null;
            _lblTSACertificatePasswordGen = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC11 = null;
            _txtTSCPassword = null;
            _fdsTSCFSP2GenTblTSCTTrTSCR4TdTSCC12 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3 = null;
            _frmMainFormTblMainTableTrMainRTdMainCTblContentTTrCTR3TdCTC3 = null;
            _fdsAFPFSP2Gen = null;
            _fdsAFPFSP2GenTblAFPT = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR1 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC1 = null;
            _chkUseFallbackProviders = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC2 = null;
            _lblUseFallbackProvidersGen = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR1TdAFPC3 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR2 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC4 = null;
            _lblFirstTryGen = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC5 = null;
            _selBackupProvider1 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR2TdAFPC6 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR3 = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC7 = null;
            _lblSecondTryGen = null;
            _fdsAFPFSP2GenTblAFPTTrAFPR3TdAFPC8 = null;
            _selBackupProvider2 = null;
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
            _txtTimestampRequestPolicy = null;
            _fdsAOFSGenTblAOTTrTRPR1TdTRPC3 = null;
            _fdsAOFSGenTblAOTTrCCDR1 = null;
            _fdsAOFSGenTblAOTTrCCDR1TdCCDC1 = null;
            _chkConcatenateCompanyData = null;
            _fdsAOFSGenTblAOTTrCCDR1TdCCDC2 = null;
            _lblConcatenateCompanyDataLabel = null;
            _fdsAOFSGenTblAOTTrCCDR1TdCCDC3 = null;
            _frmMainFormTblMainTableTrPTButtonLine = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBL = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolder = null;
            // The bottom button line repeats the save, close and back controls of the top toolbar
            // under separate fields, so both sets are released.
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnSave = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderBtnClosePopUp = null;
            _frmMainFormTblMainTableTrPTButtonLineTdPTBLTbToolBarPlaceHolderLnkBack = null;
        }
        #endregion
  
        #region SetModelDefaultValues
        /// <summary>
        /// Empty default. Index calls it right after InitializeModelAttributes, but only when model
        /// storage is enabled, so an override can seed the fresh model's values at that point.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }
        #endregion
   
        #region InitializeModelAttributes
        /// <summary>
        /// Empty default. Index calls it right after AfterModelInstanciation and before
        /// SetModelDefaultValues, so any attributes it sets are already in place when the defaults
        /// are applied.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
        }
        #endregion

        #region TSModeInternal
        /// <summary>
        /// Posted action that refreshes the screen state in the same way as RefreshForm. It differs
        /// only in the action key passed to the credit checks and hooks and in calling
        /// TSModeInternal.
        /// </summary>
        public ActionResult TSMode(FormCollection frmData)
        {
            // A model is created here only when storage is off and this request has none yet. With
            // storage on, whatever model is already held is reused unchanged.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            // Copies the posted values into the model's value nodes. This must come before the
            // hooks and the Internal method so that they all work on the submitted state rather
            // than the previous one.
            UpdateValueNodes(frmData);

            // Currently a no-op hook point, kept in the same position in every posted action.
            MainFormUpdateReferenceDataVersionNorm();

            // Stays as an empty result unless a branch below assigns a view. An Ajax request that
            // fails a check therefore gets no content, only the messages added to the controller.
            ActionResult ar = new EmptyResult();
            // Recover the view and pass the model
            if (HasCreditsToPerformAction("TSAProviderEdit.TSMode"))
            {
                // The hook is keyed by the bare action name. If it returns false, neither
                // TSModeInternal nor the after-action hook runs.
                if (ExecuteBeforeActionMetaAction("TSMode"))
                {
                  
                    ar = TSModeInternal(frmData);
                    // Runs whenever the before-action hook passed, whatever TSModeInternal
                    // returned, and before the success check that decides the charge.
                    ExecuteAfterActionMetaAction("TSMode");
                    // The credit check used the key "TSAProviderEdit.TSMode", but the charge
                    // prefixes ScreenCode. For example, ScreenCode "S1" charges
                    // "S1.TSAProviderEdit.TSMode".
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderEdit.TSMode", "TSAProviderEdit", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("TSMode");
                    // On a normal request, the view is rendered so the failure message can be
                    // shown. The elements are rebuilt first because rendering relies on them.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ar = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ar = View(ViewName, Model);
                }
            }
            return ar;
        }

        /// <summary>
        /// Default behaviour rebuilds the elements and returns the view with the current model. An
        /// override can replace this while keeping the gate in TSMode.
        /// </summary>
        protected virtual ActionResult TSModeInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);

        }
        #endregion
    
        #region RefreshFormInternal
        /// <summary>
        /// Same pipeline as TSMode, with "RefreshForm" as the key for the credit check, the hooks
        /// and the credit charge.
        /// </summary>
        public ActionResult RefreshForm(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            ActionResult ar = new EmptyResult();
            // Recover the view and pass the model
            if (HasCreditsToPerformAction("TSAProviderEdit.RefreshForm"))
            {
                if (ExecuteBeforeActionMetaAction("RefreshForm"))
                {
                  
                    ar = RefreshFormInternal(frmData);
                    ExecuteAfterActionMetaAction("RefreshForm");
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderEdit.RefreshForm", "TSAProviderEdit", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshForm");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ar = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ar = View(ViewName, Model);
                }
            }
            return ar;
        }

        /// <summary>
        /// Default behaviour re-renders with the model after the posted values have been applied,
        /// so the screen reflects the submitted state.
        /// </summary>
        protected virtual ActionResult RefreshFormInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);

        }
        #endregion
  
        #region SaveInternal
        /// <summary>
        /// Save validates before any credit check. An invalid submission therefore never runs the
        /// hooks, never calls SaveInternal and is never charged.
        /// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();

            // If the model is already invalid at this point, the whole validation block is skipped
            // and the request drops straight to the re-render branch below.
            if (Model.IsValid)
            {
                // The context gathers the nodes to check for this save. Its using block limits
                // that set to this request's validation.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                    bool invalidModel;
                    // Provider name, country code, contact person and number of tries are always
                    // validated. A subclass can add more through AddValidationNodesForSave.
                    validationContext.AddNode(Model.CurrentTSAProvider.Value.ProviderName);
                    validationContext.AddNode(Model.CurrentTSAProvider.Value.ProviderCountryCode);
                    validationContext.AddNode(Model.CurrentTSAProvider.Value.ProviderContactPerson);
                    validationContext.AddNode(Model.CurrentTSAProvider.Value.NumberOfTries);
                    AddValidationNodesForSave();
                    // Model-level validation runs first. The node checks below run only when it
                    // passes, so a model-level failure hides all node messages.
                    invalidModel = !Model.Validate();
                    
                    if (!invalidModel)
                    {
                        foreach (INode node in validationContext.Nodes)
                        {
                            var validNode = node.Validate();
                            // A node makes the model invalid only when it fails and also has a
                            // non-null message list. A failing node whose ValidationMessages is
                            // null leaves the model valid.
                            if (!validNode && node.ValidationMessages != null)
                            {
                                invalidModel = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        // IsValid is assigned only in this branch. When Model.Validate() returned
                        // false, the check below uses whatever IsValid value the model holds after
                        // that call.
                        Model.IsValid = !invalidModel;
                    }   
                }
            }

            // Only a model that is still valid goes through the credit and hook gate. Its
            // structure is the same as in the other actions, with the key "Save".
            if (Model.IsValid)
            {
                ActionResult ar = new EmptyResult();
                // Recover the view and pass the model
                if (HasCreditsToPerformAction("TSAProviderEdit.Save"))
                {
                    if (ExecuteBeforeActionMetaAction("Save"))
                    {
                      
                        ar = SaveInternal(frmData);
                        ExecuteAfterActionMetaAction("Save");
                        if (IsActionSuccesful())
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderEdit.Save", "TSAProviderEdit", "Community");
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Save");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            ar = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ar = View(ViewName, Model);
                    }
                }
                return ar;
            }
            else
            {
                // For an invalid save, an Ajax caller gets an empty result. A normal request gets
                // the view again, carrying the validation messages added above.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }
                else
                {
                    InitializeElements();
                    return View(ViewName, Model);
                }
            }
        }

        /// <summary>
        /// Default behaviour rebuilds the elements and returns the view. An override runs only
        /// after validation, the credit check and the before-action hook have all passed.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);

        }
        
        /// <summary>
        /// Empty extension point. It is called after the four fixed nodes have been added and while
        /// the validation context is still open, before Model.Validate runs.
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }

        #endregion

        #region FillModelWithMainFormFormData
        /// <summary>
        /// Empty virtual member. Nothing in these actions calls it; posted values reach the model
        /// through UpdateValueNodes instead.
        /// </summary>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
        #endregion
        
        #region Private methods

        #region MainFormUpdateReferenceDataVersionNorm
        /// <summary>
        /// Empty private step. Each posted action calls it immediately after UpdateValueNodes.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        #endregion
        #region MainFormExtensibleAttributesUpdate
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion

        #endregion

        #endregion
        #region Private methods
        #region CreateModel
        /// <summary>
        /// Builds the model from the current init action and perspective fields. The Index action,
        /// by contrast, constructs its model directly with the Index init action.
        /// </summary>
        protected override Models.TSAProviderEditModel CreateModel()
        {
            return new Models.TSAProviderEditModel(_currentInitAction, _currentPerspective);
        }
        #endregion

        #region IndexInternal
        /// <summary>
        /// Accepts only GET, so the screen's first load never takes posted form data. Posted
        /// updates go through the other actions.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // With storage on, every GET replaces any stored model with a new one. The order is:
            // notify before construction, construct, notify after, set attributes, then set
            // defaults. With storage off, no model is built at this point.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // The current perspective is cast to the nullable perspective enum and passed to
                // the model together with the Index init action.
                Model = new Models.TSAProviderEditModel(Models.TSAProviderEditInitActionEnum.Index, (Models.TSAProviderEditPerspectiveEnum?)_currentPerspective);
                AfterModelInstanciation();
                this.InitializeModelAttributes();
                SetModelDefaultValues();
            }
            ActionResult ar = new EmptyResult();
            // Recover the view and pass the model

            if (HasCreditsToPerformAction("TSAProviderEdit.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    // IndexInternal runs only after the credit check and the before-action hook
                    // have both passed. Its result becomes the response unless a failure branch
                    // replaced it.
                    ar = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TSAProviderEdit.Index", "TSAProviderEdit", "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        ar = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    ar = View(ViewName, Model);
                }
            }
            return ar;
        }

        /// <summary>
        /// Calls InitModel and then stops with an empty result if a redirect has been started, so
        /// no view is rendered over the redirect.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // AvoidInitializingElements skips both the element setup and the view-action setup,
            // but the view is still returned.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }
        #endregion
  

        #region GetIndexHyperLink
        /// <summary>
        /// Builds a relative link with no leading slash to this screen's Index, carrying the
        /// model's current perspective. For a perspective value of Edit it returns
        /// "Tsaproxy/TSAProviderEdit/Index?Perspective=Edit". A null perspective yields
        /// "Perspective=" with nothing after it.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Tsaproxy/TSAProviderEdit/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            return sb.ToString();
        }
        #endregion
   
        #endregion
    
    }

    
}
