/*
 * Handles the actions of the award-editing screen, and every action follows the same pipeline. It
 * copies the query arguments into instance fields and, if model storage is enabled, applies them
 * to the model and refreshes the current context URL. It then checks the user's credits, runs a
 * before-action step keyed by the action name, and renders through an overridable Internal method.
 * After that it runs the matching after-action step and books a view credit only when the action
 * reports success. When the credit check or the before-action step fails, a message is added; a
 * full page request gets the default view back, while an AJAX request gets an empty result.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Utility;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.ReferenceData.Contracts;
    using Fenlalio.CommonLibrary.Translator.Contracts;
    using System.Web.Routing;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Hierarchy;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.Models;


    /// <summary>
    /// This is the base class for the generated controller 'AwardEditControllerGenerated'.
    /// THIS IS A GENERATED FILE. ANY CHANGES TO IT WILL BE LOST! PLEASE PLACE YOUR CODE IN AwardEditController AND NOT HERE!///
    /// </summary>
    ///<controllerModel>
    ///        <child name="AwardEdit">
    ///          <dependencies>
    ///            <action name="Save">
    ///              <execute type="afterAction" name="LoadTotalAward">
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <clientCondition>dataSheetBaseValidForm.CheckValidateErrorElements()</clientCondition>
    ///              <validation type="ClientSide">
    ///                <condition>dataSheetBaseValidForm.IsCommentValidationSuccessful()</condition>
    ///                <messageForFalseCondition>DataSheetBase_Validation_CommentValidationSuccessful</messageForFalseCondition>
    ///              </validation>
    ///            </action>
    ///            <action name="LoadTotalAward">
    ///              <arguments>
    ///                <argument type="parameter">
    ///                  <source>lotIdentifier</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>replyUniqueIdentifier</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>supplierCode</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>lotId</source>
    ///                </argument>
    ///              </arguments>
    ///              <execute type="beforeAction" name="ViewSetSection">
    ///                <arguments>
    ///                  <argument type="value">
    ///                    <source xsi:type="string">AWDSAWAD</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <execute type="beforeAction" name="ViewSetSection">
    ///                <arguments>
    ///                  <argument type="value">
    ///                    <source xsi:type="string">AWDSUSPLY</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <execute type="beforeAction" name="ViewSetSection">
    ///                <arguments>
    ///                  <argument type="value">
    ///                    <source xsi:type="string">AWDS</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <execute type="beforeAction" name="SetAwardViewReadOnly">
    ///                <arguments>
    ///                  <argument type="value">
    ///                    <source xsi:type="boolean">true</source>
    ///                  </argument>
    ///                  <argument type="value">
    ///                    <source xsi:type="string">AWDS</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <execute type="afterAction" name="LoadAwardProposal">
    ///                <arguments>
    ///                  <argument type="local">
    ///                    <source xsi:type="long">0</source>
    ///                  </argument>
    ///                  <argument type="parameter">
    ///                    <source>lotIdentifier</source>
    ///                  </argument>
    ///                  <argument type="parameter">
    ///                    <source>replyUniqueIdentifier</source>
    ///                  </argument>
    ///                  <argument type="local">
    ///                    <source></source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <execute type="onActionFailed" name="goToSectionFirstStep">
    ///                <arguments>
    ///                  <argument type="value">
    ///                    <source xsi:type="string">AWDS</source>
    ///                  </argument>
    ///                  <argument type="value">
    ///                    <source xsi:type="string">AWDSAWAD</source>
    ///                  </argument>
    ///                  <argument type="value">
    ///                    <source xsi:type="string">AWDSASGN</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///            </action>
    ///            <action name="PreparePartialAward">
    ///              <arguments>
    ///                <argument type="parameter">
    ///                  <source>modalDialogId</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>lotUniqueIdentifier</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>replyUniqueIdentifier</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>contractUniqueIdentifier</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>forceReadOnlyMode</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>lotId</source>
    ///                </argument>
    ///              </arguments>
    ///              <execute type="beforeAction" name="SetAwardViewReadOnly">
    ///                <arguments>
    ///                  <argument type="parameter">
    ///                    <source>forceReadOnlyMode</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///            </action>
    ///            <action name="ViewSupplierAwardItems">
    ///              <arguments>
    ///                <argument type="parameter">
    ///                  <source>replyUniqueIdentifier</source>
    ///                </argument>
    ///              </arguments>
    ///              <execute type="beforeAction" name="ViewSetSection">
    ///                <arguments>
    ///                  <argument type="value">
    ///                    <source>AWDSAWAD</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <execute type="beforeAction" name="SetAWDSAWADSectionReadOnly">
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///            </action>
    ///            <action name="ImportSelectionFromMapView">
    ///              <arguments>
    ///                <argument type="parameter">
    ///                  <source>comparativeAnalysisId</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>lotIdentifier</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>contractUniqueIdentifier</source>
    ///                </argument>
    ///              </arguments>
    ///              <execute type="afterAction" name="LoadTotalAward">
    ///                <arguments>
    ///                  <argument type="local">
    ///                    <source xsi:type="long">0</source>
    ///                  </argument>
    ///                  <argument type="parameter">
    ///                    <source>lotIdentifier</source>
    ///                  </argument>
    ///                  <argument type="local">
    ///                    <source>null</source>
    ///                  </argument>
    ///                  <argument type="local">
    ///                    <source>null</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///            </action>
    ///            <action name="ConfirmBasketItems">
    ///              <arguments>
    ///                <argument type="parameter">
    ///                  <source>billOfQuantitiesAttributesJSONString</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>billOfQuantitiesValuesJSONString</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>contractUniqueIdentifier</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>lotId</source>
    ///                </argument>
    ///              </arguments>
    ///              <execute type="afterAction" name="LoadAwardBasket">
    ///                <arguments>
    ///                  <argument type="parameter">
    ///                    <source>billOfQuantitiesAttributesJSONString</source>
    ///                  </argument>
    ///                  <argument type="parameter">
    ///                    <source>billOfQuantitiesValuesJSONString</source>
    ///                  </argument>
    ///                  <argument type="parameter">
    ///                    <source>contractUniqueIdentifier</source>
    ///                  </argument>
    ///                  <argument type="local">
    ///                    <source>null</source>
    ///                  </argument>
    ///                  <argument type="parameter">
    ///                    <source>lotId</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///            </action>
    ///            <action name="OpenCommentsAndNonCompliancesView">
    ///              <execute type="onActionFailed" name="OpenCommentsAndNonCompliancesView">
    ///                <arguments>
    ///                  <argument type="parameter">
    ///                    <source>replyAnalysisIdentifier</source>
    ///                  </argument>
    ///                  <argument type="parameter">
    ///                    <source>lotIdentifier</source>
    ///                  </argument>
    ///                  <argument type="parameter">
    ///                    <source>replyUniqueIdentifier</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///            </action>
    ///            <action name="OnNoteAdded">
    ///              <execute type="onActionFailed" name="ViewShowNoteAddForm">
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///            </action>
    ///            <action name="OnNonComplianceAdded">
    ///              <execute type="onActionFailed" name="ViewShowNonComplianceAddForm">
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///            </action>
    ///            <action name="RemoveNonCompliance">
    ///              <arguments>
    ///                <argument type="parameter">
    ///                  <source>id</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>nonComplianceIndex</source>
    ///                </argument>
    ///              </arguments>
    ///              <clientCondition>dataSheetBaseValidForm.CheckValidateErrorElements()</clientCondition>
    ///              <execute type="onActionFailed" name="OpenCommentsAndNonCompliancesView">
    ///                <arguments>
    ///                  <argument type="local">
    ///                    <source></source>
    ///                  </argument>
    ///                  <argument type="local">
    ///                    <source></source>
    ///                  </argument>
    ///                  <argument type="local">
    ///                    <source></source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <execute type="afterAction" name="LogItemDeletion">
    ///                <arguments>
    ///                  <argument type="parameter">
    ///                    <source>id</source>
    ///                  </argument>
    ///                  <argument type="value">
    ///                    <source xsi:type="string">Das_Models_NO/NC</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <validation type="ClientSide">
    ///                <condition>dataSheetBaseValidForm.IsCommentValidationSuccessful()</condition>
    ///                <messageForFalseCondition>DataSheetBase_Validation_CommentValidationSuccessful</messageForFalseCondition>
    ///              </validation>
    ///            </action>
    ///            <action name="RemoveNote">
    ///              <arguments>
    ///                <argument type="parameter">
    ///                  <source>id</source>
    ///                </argument>
    ///                <argument type="parameter">
    ///                  <source>noteIndex</source>
    ///                </argument>
    ///              </arguments>
    ///              <clientCondition>dataSheetBaseValidForm.CheckValidateErrorElements()</clientCondition>
    ///              <execute type="onActionFailed" name="OpenCommentsAndNonCompliancesView">
    ///                <arguments>
    ///                  <argument type="local">
    ///                    <source></source>
    ///                  </argument>
    ///                  <argument type="local">
    ///                    <source></source>
    ///                  </argument>
    ///                  <argument type="local">
    ///                    <source></source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <execute type="afterAction" name="LogItemDeletion">
    ///                <arguments>
    ///                  <argument type="parameter">
    ///                    <source>id</source>
    ///                  </argument>
    ///                  <argument type="value">
    ///                    <source xsi:type="string">Das_Models_Notes</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <validation type="ClientSide">
    ///                <condition>dataSheetBaseValidForm.IsCommentValidationSuccessful()</condition>
    ///                <messageForFalseCondition>DataSheetBase_Validation_CommentValidationSuccessful</messageForFalseCondition>
    ///              </validation>
    ///            </action>
    ///            <action name="RemoveDocument">
    ///              <arguments>
    ///                <argument type="parameter">
    ///                  <source>id</source>
    ///                </argument>
    ///              </arguments>
    ///              <clientCondition>dataSheetBaseValidForm.CheckValidateErrorElements()</clientCondition>
    ///              <execute type="afterAction" name="LogItemDeletion">
    ///                <arguments>
    ///                  <argument type="parameter">
    ///                    <source>id</source>
    ///                  </argument>
    ///                  <argument type="value">
    ///                    <source xsi:type="string">Das_Models_AttachedDocuments</source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <execute type="afterAction" name="OpenCommentsAndNonCompliancesView">
    ///                <arguments>
    ///                  <argument type="local">
    ///                    <source></source>
    ///                  </argument>
    ///                  <argument type="local">
    ///                    <source></source>
    ///                  </argument>
    ///                  <argument type="local">
    ///                    <source></source>
    ///                  </argument>
    ///                </arguments>
    ///                <target xsi:nil="true"></target>
    ///              </execute>
    ///              <validation type="ClientSide">
    ///                <condition>dataSheetBaseValidForm.IsCommentValidationSuccessful()</condition>
    ///                <messageForFalseCondition>DataSheetBase_Validation_CommentValidationSuccessful</messageForFalseCondition>
    ///              </validation>
    ///            </action>
    ///            <action name="RemovePRDoc">
    ///              <arguments>
    ///                <argument type="parameter">
    ///                  <source>grdPreliminarReportDocumentSelection</source>
    ///                </argument>
    ///              </arguments>
    ///              <clientCondition>$(&apos;#grdPreliminarReportDocument&apos;).jtable(&apos;selectedRows&apos;).length!=0</clientCondition>
    ///              <validation type="ClientSide">
    ///                <condition>dataSheetBaseValidForm.CheckValidateErrorElements()</condition>
    ///                <messageForFalseCondition>DataSheetBase_Validation_CheckValidateErrorElements</messageForFalseCondition>
    ///              </validation>
    ///            </action>
    ///          </dependencies>
    ///        </child>
    ///      </controllerModel>
    public abstract partial class AwardEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AwardEditModel>
    {
        /// <summary>
        /// Execute action LoadTotalAward
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult LoadTotalAward(string lotIdentifier, string replyUniqueIdentifier, string supplierCode, string lotId)
        {
            // Copies each query argument into a per-action field before any check runs, where the
            // bound-argument hook and any later step on this instance can read it; the values stay
            // set even when the credit check or the before-action step later fails.
            _loadTotalAwardLotIdentifier = lotIdentifier;
            _loadTotalAwardReplyUniqueIdentifier = replyUniqueIdentifier;
            _loadTotalAwardSupplierCode = supplierCode;
            _loadTotalAwardLotId = lotId;
            // The arguments reach the model and the context URL only when model storage is
            // enabled; the hook runs before UpdateCurrentContextUrl, so any model change the hook
            // makes is already in place when the URL is refreshed.
            if (ModelStorageEnabled)
            {
                ProcessLoadTotalAwardBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Starts as an empty result and stays empty when a check fails on an AJAX request,
            // because only the success path and the non-AJAX failure branches below replace it
            // with a view.
            ActionResult result = new EmptyResult();
            // The credit check uses the key 'AwardEdit.' plus the action name, while the booking
            // below also prefixes ScreenCode: with ScreenCode 'S1' the check asks for
            // 'AwardEdit.LoadTotalAward' and the booking records 'S1.AwardEdit.LoadTotalAward'.
            if (HasCreditsToPerformAction("AwardEdit.LoadTotalAward"))
            {
                // The before-action step is looked up by the bare action name, without the
                // 'AwardEdit.' prefix; a false return skips LoadTotalAwardInternal entirely, so
                // neither the after-action step nor the credit booking happens on that path.
                if (ExecuteBeforeActionMetaAction("LoadTotalAward"))
                {
                    // The view is produced before the after-action step runs, and the local result
                    // is already assigned, so the after-action step cannot swap the returned
                    // result for another one.
                    result = LoadTotalAwardInternal();
                    // Runs whether or not the action succeeded; success is only checked
                    // afterwards, so the after-action step can still influence what
                    // IsActionSuccesful reports before the credit is booked.
                    ExecuteAfterActionMetaAction("LoadTotalAward");
                    // Credit is booked only after both meta-action steps have run and only on
                    // success, so a failed action books nothing here.
                    if (IsActionSuccesful())
                    {
                        // The last two arguments are fixed labels; every action in this class
                        // passes the same 'AwardEdit' and 'BusinessLine' pair and differs only in
                        // the booking key.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.LoadTotalAward", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Records why the action did not run; a full page request still gets the page,
                    // rebuilt with InitializeElements but without the InitializeViewActions call
                    // that the success path makes.
                    AddExecuteBeforeActionFailedMessage("LoadTotalAward");
                    // An AJAX caller receives the empty result and is expected to pick up the
                    // added message by other means, since no view is rendered for it here.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits skip both meta-action steps and LoadTotalAwardInternal; as
                // in the before-action failure branch, only a non-AJAX request gets the view back.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default renderer for LoadTotalAward: it initialises the page elements, then the view
        /// actions, and returns the view named by ViewName with the current Model; being virtual,
        /// an override can replace what the action produces on success.
        /// </summary>
        protected virtual ActionResult LoadTotalAwardInternal()
        {
            // Update portlet panel model
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Empty hook, called only when model storage is enabled and after all four LoadTotalAward
        /// fields have been set; an override can move those field values into the model before the
        /// context URL is refreshed.
        /// </summary>
        protected virtual void ProcessLoadTotalAwardBoundArguments()
        {
        }


        /// <summary>
        /// Execute action PreparePartialAward
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PreparePartialAward(string modalDialogId, string lotUniqueIdentifier, string replyUniqueIdentifier, string contractUniqueIdentifier, bool? forceReadOnlyMode, string lotId)
        {
            // All six arguments are stored before the pipeline starts; forceReadOnlyMode is a
            // nullable bool, so MVC binding leaves it null when the query omits it rather than
            // treating it as false.
            _preparePartialAwardModalDialogId = modalDialogId;
            _preparePartialAwardLotUniqueIdentifier = lotUniqueIdentifier;
            _preparePartialAwardReplyUniqueIdentifier = replyUniqueIdentifier;
            _preparePartialAwardContractUniqueIdentifier = contractUniqueIdentifier;
            _preparePartialAwardForceReadOnlyMode = forceReadOnlyMode;
            _preparePartialAwardLotId = lotId;
            // The same model-storage gate as in the other actions; with storage disabled,
            // ProcessPreparePartialAwardBoundArguments never runs and the fields above are the
            // only record of the arguments.
            if (ModelStorageEnabled)
            {
                ProcessPreparePartialAwardBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Credit key 'AwardEdit.PreparePartialAward' is checked before anything is rendered;
            // failing it means PreparePartialAwardInternal is never called.
            if (HasCreditsToPerformAction("AwardEdit.PreparePartialAward"))
            {
                if (ExecuteBeforeActionMetaAction("PreparePartialAward"))
                {
                    result = PreparePartialAwardInternal();
                    // Runs even when the Internal method produced a result for a failed action;
                    // IsActionSuccesful is asked only after this step.
                    ExecuteAfterActionMetaAction("PreparePartialAward");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.PreparePartialAward", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is keyed by the bare action name, matching the key given
                    // to the before-action step.
                    AddExecuteBeforeActionFailedMessage("PreparePartialAward");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without credits the before-action step is never run, so any work it would do is
                // skipped along with the view actions.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Same default rendering as the other Internal methods: elements first, view actions
        /// second, then the ViewName view with Model; an override receives no arguments and must
        /// read the stored fields.
        /// </summary>
        protected virtual ActionResult PreparePartialAwardInternal()
        {
            // Update portlet panel model
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Empty hook for the six PreparePartialAward fields, reached only with model storage
        /// enabled.
        /// </summary>
        protected virtual void ProcessPreparePartialAwardBoundArguments()
        {
        }


        /// <summary>
        /// Execute action ViewSupplierAwardItems
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ViewSupplierAwardItems(string replyUniqueIdentifier)
        {
            // The single argument is stored even when model storage is disabled, in which case the
            // bound-argument hook never sees it and only an override of the Internal method or a
            // meta-action step could use it.
            _viewSupplierAwardItemsReplyUniqueIdentifier = replyUniqueIdentifier;
            if (ModelStorageEnabled)
            {
                ProcessViewSupplierAwardItemsBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit key is built from the literal 'AwardEdit.ViewSupplierAwardItems', so
            // renaming the action without changing this string leaves the check on the old key.
            if (HasCreditsToPerformAction("AwardEdit.ViewSupplierAwardItems"))
            {
                if (ExecuteBeforeActionMetaAction("ViewSupplierAwardItems"))
                {
                    result = ViewSupplierAwardItemsInternal();
                    // The after-action step runs before the success test, as in every action here.
                    ExecuteAfterActionMetaAction("ViewSupplierAwardItems");
                    if (IsActionSuccesful())
                    {
                        // Booking key example: with ScreenCode 'S1' this records
                        // 'S1.AwardEdit.ViewSupplierAwardItems'.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ViewSupplierAwardItems", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Before-action failure still rebuilds the page for a full request, using the
                    // current Model as it stands after any hook changes.
                    AddExecuteBeforeActionFailedMessage("ViewSupplierAwardItems");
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default renderer for ViewSupplierAwardItems; it ignores the stored replyUniqueIdentifier
        /// and renders whatever Model currently holds.
        /// </summary>
        protected virtual ActionResult ViewSupplierAwardItemsInternal()
        {
            // Update portlet panel model
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Empty hook for the stored replyUniqueIdentifier, called only with model storage enabled.
        /// </summary>
        protected virtual void ProcessViewSupplierAwardItemsBoundArguments()
        {
        }


        /// <summary>
        /// Execute action ImportSelectionFromMapView
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ImportSelectionFromMapView(long? comparativeAnalysisId, string lotIdentifier, string contractUniqueIdentifier)
        {
            // comparativeAnalysisId binds as a nullable long, so a missing query value leaves the
            // field null rather than zero; the two string arguments are null when absent.
            _importSelectionFromMapViewComparativeAnalysisId = comparativeAnalysisId;
            _importSelectionFromMapViewLotIdentifier = lotIdentifier;
            _importSelectionFromMapViewContractUniqueIdentifier = contractUniqueIdentifier;
            // The hook and the URL refresh run before the credit check, so the arguments are
            // applied to the model even if the action is then refused.
            if (ModelStorageEnabled)
            {
                ProcessImportSelectionFromMapViewBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AwardEdit.ImportSelectionFromMapView"))
            {
                // A false result from the before-action step means
                // ImportSelectionFromMapViewInternal, the after-action step and the credit booking
                // are all skipped.
                if (ExecuteBeforeActionMetaAction("ImportSelectionFromMapView"))
                {
                    result = ImportSelectionFromMapViewInternal();
                    ExecuteAfterActionMetaAction("ImportSelectionFromMapView");
                    if (IsActionSuccesful())
                    {
                        // Credit is booked only after success; a refused or failed import books
                        // nothing.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ImportSelectionFromMapView", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Only the failure message and, for full requests, a rebuilt page are produced
                    // on this path.
                    AddExecuteBeforeActionFailedMessage("ImportSelectionFromMapView");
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default renderer for ImportSelectionFromMapView; it performs no import itself and only
        /// re-initialises the elements and view actions before returning the ViewName view.
        /// </summary>
        protected virtual ActionResult ImportSelectionFromMapViewInternal()
        {
            // Update portlet panel model
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Empty hook for the three ImportSelectionFromMapView fields, reached only with model
        /// storage enabled.
        /// </summary>
        protected virtual void ProcessImportSelectionFromMapViewBoundArguments()
        {
        }


        /// <summary>
        /// Execute action ConfirmBasketItems
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ConfirmBasketItems(string billOfQuantitiesAttributesJSONString, string billOfQuantitiesValuesJSONString, string contractUniqueIdentifier, string lotId)
        {
            // Both JSON strings are stored as raw text; nothing in this method parses them, so the
            // pipeline continues here whatever their content.
            _confirmBasketItemsBillOfQuantitiesAttributesJSONString = billOfQuantitiesAttributesJSONString;
            _confirmBasketItemsBillOfQuantitiesValuesJSONString = billOfQuantitiesValuesJSONString;
            _confirmBasketItemsContractUniqueIdentifier = contractUniqueIdentifier;
            _confirmBasketItemsLotId = lotId;
            // With model storage disabled the basket arguments never reach the model through the
            // hook, though they remain in the fields.
            if (ModelStorageEnabled)
            {
                ProcessConfirmBasketItemsBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AwardEdit.ConfirmBasketItems"))
            {
                if (ExecuteBeforeActionMetaAction("ConfirmBasketItems"))
                {
                    // ConfirmBasketItemsInternal runs only after both the credit check and the
                    // before-action step have passed.
                    result = ConfirmBasketItemsInternal();
                    ExecuteAfterActionMetaAction("ConfirmBasketItems");
                    if (IsActionSuccesful())
                    {
                        // Booking key example: with ScreenCode 'S1' this records
                        // 'S1.AwardEdit.ConfirmBasketItems'.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ConfirmBasketItems", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The message names the action whose before-action step returned false.
                    AddExecuteBeforeActionFailedMessage("ConfirmBasketItems");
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default renderer for ConfirmBasketItems; it confirms nothing by itself and only
        /// refreshes elements and view actions before returning the ViewName view.
        /// </summary>
        protected virtual ActionResult ConfirmBasketItemsInternal()
        {
            // Update portlet panel model
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Empty hook for the four ConfirmBasketItems fields, reached only with model storage
        /// enabled.
        /// </summary>
        protected virtual void ProcessConfirmBasketItemsBoundArguments()
        {
        }


        /// <summary>
        /// Execute action OpenCommentsAndNonCompliancesView
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OpenCommentsAndNonCompliancesView(string replyAnalysisIdentifier, string lotIdentifier)
        {
            // Stores the two identifiers before any check; both are plain strings and are null
            // when the query omits them.
            _openCommentsAndNonCompliancesViewReplyAnalysisIdentifier = replyAnalysisIdentifier;
            _openCommentsAndNonCompliancesViewLotIdentifier = lotIdentifier;
            if (ModelStorageEnabled)
            {
                ProcessOpenCommentsAndNonCompliancesViewBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit key 'AwardEdit.OpenCommentsAndNonCompliancesView' must match the action
            // name used for the meta-action steps below, since all three are written as separate
            // literals.
            if (HasCreditsToPerformAction("AwardEdit.OpenCommentsAndNonCompliancesView"))
            {
                if (ExecuteBeforeActionMetaAction("OpenCommentsAndNonCompliancesView"))
                {
                    result = OpenCommentsAndNonCompliancesViewInternal();
                    // The after-action step is keyed by the bare name, like the before-action
                    // step.
                    ExecuteAfterActionMetaAction("OpenCommentsAndNonCompliancesView");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OpenCommentsAndNonCompliancesView", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // For a full request the page is rebuilt even though the action itself did not
                    // run.
                    AddExecuteBeforeActionFailedMessage("OpenCommentsAndNonCompliancesView");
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default renderer for OpenCommentsAndNonCompliancesView, using the same element and
        /// view-action initialisation order as the other Internal methods.
        /// </summary>
        protected virtual ActionResult OpenCommentsAndNonCompliancesViewInternal()
        {
            // Update portlet panel model
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Empty hook for the two OpenCommentsAndNonCompliancesView fields, reached only with model
        /// storage enabled.
        /// </summary>
        protected virtual void ProcessOpenCommentsAndNonCompliancesViewBoundArguments()
        {
        }


        /// <summary>
        /// Execute action OnNoteAdded
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnNoteAdded()
        {
            // Takes no arguments and has no model-storage block, so unlike most actions here it
            // calls neither a bound-argument hook nor UpdateCurrentContextUrl before the credit
            // check.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AwardEdit.OnNoteAdded"))
            {
                // The before-action step for 'OnNoteAdded' decides alone whether
                // OnNoteAddedInternal runs.
                if (ExecuteBeforeActionMetaAction("OnNoteAdded"))
                {
                    result = OnNoteAddedInternal();
                    ExecuteAfterActionMetaAction("OnNoteAdded");
                    if (IsActionSuccesful())
                    {
                        // Booking key example: with ScreenCode 'S1' this records
                        // 'S1.AwardEdit.OnNoteAdded'.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnNoteAdded", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Failure here also leaves the context URL unchanged, since this action never
                    // refreshes it.
                    AddExecuteBeforeActionFailedMessage("OnNoteAdded");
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default renderer for OnNoteAdded; it has no stored arguments to read and renders the
        /// current Model.
        /// </summary>
        protected virtual ActionResult OnNoteAddedInternal()
        {
            // Update portlet panel model
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Execute action OnNonComplianceAdded
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnNonComplianceAdded()
        {
            // Like OnNoteAdded, this action has no arguments and never refreshes the context URL,
            // so it starts directly with the empty result.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AwardEdit.OnNonComplianceAdded"))
            {
                if (ExecuteBeforeActionMetaAction("OnNonComplianceAdded"))
                {
                    result = OnNonComplianceAddedInternal();
                    // Runs after OnNonComplianceAddedInternal and before the success test,
                    // matching the other actions.
                    ExecuteAfterActionMetaAction("OnNonComplianceAdded");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnNonComplianceAdded", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is keyed by 'OnNonComplianceAdded', the same name given
                    // to the before-action step.
                    AddExecuteBeforeActionFailedMessage("OnNonComplianceAdded");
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default renderer for OnNonComplianceAdded: elements, then view actions, then the
        /// ViewName view with Model.
        /// </summary>
        protected virtual ActionResult OnNonComplianceAddedInternal()
        {
            // Update portlet panel model
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Execute action RemoveNonCompliance
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveNonCompliance(long? id, int? nonComplianceIndex)
        {
            // Both arguments are nullable and are stored without checks; the pipeline itself never
            // reads them, so a null id or index only matters to a hook, a meta-action step or an
            // override.
            _removeNonComplianceId = id;
            _removeNonComplianceNonComplianceIndex = nonComplianceIndex;
            // With model storage enabled the hook runs before the credit check, so any model
            // change it makes from these values happens even if the action is then refused.
            if (ModelStorageEnabled)
            {
                ProcessRemoveNonComplianceBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AwardEdit.RemoveNonCompliance"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveNonCompliance"))
                {
                    // RemoveNonComplianceInternal by default only re-renders; any actual removal
                    // has to happen in an override, a meta-action step or the hook.
                    result = RemoveNonComplianceInternal();
                    ExecuteAfterActionMetaAction("RemoveNonCompliance");
                    if (IsActionSuccesful())
                    {
                        // Booking key example: with ScreenCode 'S1' this records
                        // 'S1.AwardEdit.RemoveNonCompliance'.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RemoveNonCompliance", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // A refused removal still returns the full page for non-AJAX callers.
                    AddExecuteBeforeActionFailedMessage("RemoveNonCompliance");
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default renderer for RemoveNonCompliance; it does not touch the stored id or index.
        /// </summary>
        protected virtual ActionResult RemoveNonComplianceInternal()
        {
            // Update portlet panel model
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Empty hook for the stored id and index, reached only with model storage enabled.
        /// </summary>
        protected virtual void ProcessRemoveNonComplianceBoundArguments()
        {
        }


        /// <summary>
        /// Execute action RemoveNote
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveNote(long? id, int? noteIndex)
        {
            // Same shape as RemoveNonCompliance: a nullable id and a nullable index, both stored
            // before any check.
            _removeNoteId = id;
            _removeNoteNoteIndex = noteIndex;
            if (ModelStorageEnabled)
            {
                ProcessRemoveNoteBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit key 'AwardEdit.RemoveNote' is separate from the non-compliance key, so
            // the two removals are checked and booked independently.
            if (HasCreditsToPerformAction("AwardEdit.RemoveNote"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveNote"))
                {
                    result = RemoveNoteInternal();
                    // The after-action step for 'RemoveNote' runs whether or not the removal
                    // succeeded.
                    ExecuteAfterActionMetaAction("RemoveNote");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RemoveNote", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // Only the message and, for full requests, the rebuilt page come out of this
                    // branch.
                    AddExecuteBeforeActionFailedMessage("RemoveNote");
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default renderer for RemoveNote; it leaves the stored id and index untouched.
        /// </summary>
        protected virtual ActionResult RemoveNoteInternal()
        {
            // Update portlet panel model
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Empty hook for the RemoveNote fields, reached only with model storage enabled.
        /// </summary>
        protected virtual void ProcessRemoveNoteBoundArguments()
        {
        }


        /// <summary>
        /// Execute action RemoveDocument
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveDocument(long? id)
        {
            // Only a nullable id is taken, so a request without it stores null and still goes
            // through the whole pipeline.
            _removeDocumentId = id;
            if (ModelStorageEnabled)
            {
                ProcessRemoveDocumentBoundArguments();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit key is 'AwardEdit.RemoveDocument'; failing it skips both meta-action
            // steps.
            if (HasCreditsToPerformAction("AwardEdit.RemoveDocument"))
            {
                if (ExecuteBeforeActionMetaAction("RemoveDocument"))
                {
                    result = RemoveDocumentInternal();
                    ExecuteAfterActionMetaAction("RemoveDocument");
                    if (IsActionSuccesful())
                    {
                        // Booking key example: with ScreenCode 'S1' this records
                        // 'S1.AwardEdit.RemoveDocument'.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RemoveDocument", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // For AJAX callers the empty result is returned together with the added
                    // message.
                    AddExecuteBeforeActionFailedMessage("RemoveDocument");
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
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default renderer for RemoveDocument, with the same initialisation order as the other
        /// Internal methods.
        /// </summary>
        protected virtual ActionResult RemoveDocumentInternal()
        {
            // Update portlet panel model
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Empty hook for the stored document id, reached only with model storage enabled.
        /// </summary>
        protected virtual void ProcessRemoveDocumentBoundArguments()
        {
        }


        /// <summary>
        /// Execute action RemovePRDoc
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        [AwardEditRemovePRDocAuthorization]
        public ActionResult RemovePRDoc(string grdPreliminarReportDocumentSelection)
        {
            // Unlike the other actions, this one accepts only POST and stores no field: the posted
            // grid selection is used only inside the model-storage block, so with model storage
            // off it never reaches the model.
            if (ModelStorageEnabled)
            {
                // The selection is written to the model before the context URL refresh and before
                // the credit check, so it stays applied even when credits are insufficient or the
                // before-action step fails.
                ProcessRemovePRDocSelectionArguments(grdPreliminarReportDocumentSelection);
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("AwardEdit.RemovePRDoc"))
            {
                if (ExecuteBeforeActionMetaAction("RemovePRDoc"))
                {
                    // RemovePRDocInternal runs after the selection is already on the model, so an
                    // override or the meta-action steps can read the chosen document ids from
                    // Model.SelectedPRDocumentsIds.
                    result = RemovePRDocInternal();
                    ExecuteAfterActionMetaAction("RemovePRDoc");
                    if (IsActionSuccesful())
                    {
                        // Booking key example: with ScreenCode 'S1' this records
                        // 'S1.AwardEdit.RemovePRDoc'.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RemovePRDoc", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    // A refused removal leaves the parsed selection on the model, and a full
                    // request re-renders the page with it.
                    AddExecuteBeforeActionFailedMessage("RemovePRDoc");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // The insufficient-credits branch behaves as in every other action: a message,
                // plus the full view for non-AJAX requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }


        /// <summary>
        /// Default renderer for RemovePRDoc; it removes nothing itself and re-renders the current
        /// Model, including the selected ids.
        /// </summary>
        protected virtual ActionResult RemovePRDocInternal()
        {
            // Update portlet panel model
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Turns the raw grid selection string into a selection list with ParseGridSelection and
        /// sets it as the value of Model.SelectedPRDocumentsIds; RemovePRDoc calls it only when
        /// model storage is enabled, and an override can change how the selection is applied.
        /// </summary>
        protected virtual void ProcessRemovePRDocSelectionArguments(string grdPreliminarReportDocumentSelection)
        {
            Model.SelectedPRDocumentsIds.SetValueFromSelectionList(ParseGridSelection(grdPreliminarReportDocumentSelection));
        }
    }
}
