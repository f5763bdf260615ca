/*
 * Runs a two-step wizard screen that creates an opportunity dossier: one step for general
 * information and one for process configuration. InitializeModelAttributes creates empty model
 * nodes for the dossier and for the operation, lead and company lookups, and SetModelDefaultValues
 * fills in the defaults that are still unset. SaveAndReturn binds the posted form into the model,
 * validates the model and four dossier nodes, checks credits, runs the before and after
 * meta-actions around the SaveAndReturnInternal hook, and re-renders the view when anything fails.
 * The step navigation actions bind the form, move Model.StepManager, rebuild only the step manager
 * and step placeholder elements, and write their markup straight to an HTML writer.
 * InitializeStepManager must have built Model.StepManager before any navigation action uses it,
 * and CleanElements nulls the cached element fields so they can be built again.
 */
using System.Web;
using System.Web.Mvc;
using System.Xml.Linq;
using System.Web.UI;
using Newtonsoft.Json;

using System.Xml.XPath;
using System.ServiceModel;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Operations;
using AlneDex.Services.Marketplace.Contracts.Crm;
using AlneDex.Services.Marketplace.Contracts.References;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.Common.Services;
using Fenlalio.CommonLibrary.Common.Debug;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Session;

using AlneDex.CommonBusiness.Mvc.Categories.Models;

using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

using AlneDex.ReferenceData.Mvc.Client;


using Fenlalio.CommonLibrary.DocumentsManager;


using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated BusinessLine controller for Opportunity Dossier (From Scratch) Screen
    /// </summary>
	public abstract partial class OpportunityDossierFromScratchControllerGenerated:BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
    {
        #region Generated methods
        /// <summary>
        /// Clean main element declarations
        /// </summary>
        protected virtual void CleanElements()
		{
            // Nulls the cached element fields in one pass: the form, its layout tables, rows and
            // cells, the toolbars, the step manager, and each field set, label and input of both
            // steps. Every line is a plain assignment with no dependency on another, so the order
            // of the lines has no effect.
            _frmMainForm = null;
            _frmMainFormTblMainTable=null;
            _frmMainFormTblMainTableTrRowToolBar=null;
            _frmMainFormTblMainTableTrRowToolBarTdCell1=null;
            // The toolbar fields and their placeholder counterparts further down are nulled
            // separately, because each one is a field of its own.
            _tbToolBar = null;
            _btnCreateDossier = null;
            _tbToolBarBtnClosePopUp = null;
            _tbToolBarLnkBack = null;
            _frmMainFormTblMainTableTrRowStepsPlaceHolder=null;
            _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1=null;
            _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContent=null;
            _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMain=null;
            _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1=null;
            _frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace=null;
            _frmMainFormTblMainTableTrRowToolBarPlaceHolder=null;
            _frmMainFormTblMainTableTrRowToolBarPlaceHolderTdCell1=null;
            _tbToolBarPlaceHolder=null;
            _tbToolBarPlaceHolderBtnCreateDossier=null;
            _tbToolBarPlaceHolderBtnClosePopUp=null;
            _tbToolBarPlaceHolderLnkBack=null;
            // The navigation actions read _stpmStepManager only after InitializeStepManagerElement
            // has run, so leaving it null here does not affect them.
            _stpmStepManager = null;
            _stpStepGeneralInformation=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSet=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTable=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell1=null;
            _lblDossierReferenceLabel = null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell2=null;
            _txtDossierReference = null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow0TdCell3=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell1=null;
            _lblDossierTitleLabel = null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell2=null;
            _txtDossierTitle = null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow1TdCell3=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell1=null;
            _lblDossierDescriptionLabel = null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell2=null;
            _txaDossierDescription = null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow2TdCell3=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell1=null;
            _lblBusinessOperationLabel = null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell2=null;
            // A lookup is made of several fields: the lookup itself, a hidden value, a text box, a
            // button and an autocomplete item span. All of them are reset together so none keeps a
            // stale part of the control. The lead and company lookups below follow the same
            // pattern.
            _lkpBusinessOperation = null;
            _hdnBusinessOperationHidden = null;
            _txtBusinessOperationText = null;
            _btnBusinessOperationButton = null;
            _lkpBusinessOperationAcplBusinessOperationAutoCompleteSpnItemOperationName=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow3TdCell3=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell1=null;
            _lblRelatedLeadLabel = null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell2=null;
            _lkpRelatedLead = null;
            _hdnRelatedLeadHidden = null;
            _txtRelatedLeadText = null;
            _btnRelatedLeadButton = null;
            _lkpRelatedLeadAcplLeadAutoCompleteSpnItemLeadTitle=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow4TdCell3=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell1=null;
            _lblOpportunitySourceLabel = null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell2=null;
            _selOpportunitySource = null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow5TdCell3=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6=null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell1=null;
            _lblOpportunityStatusLabel = null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell2=null;
            _selOpportunityStatus = null;
            _stpStepGeneralInformationFdsDossierInformationFieldSetTblDossierInformationTableTrRow6TdCell3=null;
            _stpStepGeneralInformationFdsContractingEntityFieldSet=null;
            _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTable=null;
            _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0=null;
            _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell1=null;
            _lblCompanyLabel = null;
            _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell2=null;
            _lkpCompany = null;
            _hdnCompanyHidden = null;
            _txtCompanyText = null;
            _btnCompanyButton = null;
            _lkpCompanyAcplCompanyAutoCompleteSpnItemCompanyName=null;
            _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow0TdCell3=null;
            _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1=null;
            _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell1=null;
            _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell2=null;
            // Business card shown under the company lookup in the contracting entity field set.
            _ctzContractingEntityBusinessCard = null;
            _stpStepGeneralInformationFdsContractingEntityFieldSetTblContractingEntityTableTrRow1TdCell3=null;
            _stpStepGeneralInformationFdsSchedulingFieldSet=null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTable=null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0=null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell1=null;
            _lblProposalDeadlineLabel = null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell2=null;
            _dtmbProposalDeadline = null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow0TdCell3=null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1=null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell1=null;
            _lblReplySubmissionDeadlineLabel = null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell2=null;
            _dtmbReplySubmissionDeadline = null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow1TdCell3=null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2=null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell1=null;
            _lblContractDeadlineLabel = null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell2=null;
            _dtmbContractDeadline = null;
            _stpStepGeneralInformationFdsSchedulingFieldSetTblSchedulingTableTrRow2TdCell3=null;
            _stpStepGeneralInformationFdsObjectClassificationFieldSet=null;
            _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTable=null;
            _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0=null;
            _stpStepGeneralInformationFdsObjectClassificationFieldSetTblObjectClassificationTableTrRow0TdCell1=null;
            // The object classification inputs sit in a div with a table of their own, so their
            // field names start from _divDiv1 rather than from the step.
            _divDiv1 = null;
            _divDiv1TblObjectClassification=null;
            _divDiv1TblObjectClassificationTrRow1=null;
            _divDiv1TblObjectClassificationTrRow1TdCell1=null;
            _lblTypeOfContractGen = null;
            _divDiv1TblObjectClassificationTrRow1TdCell2=null;
            _selTypeOfContract = null;
            _divDiv1TblObjectClassificationTrRow1TdCell3=null;
            _divDiv1TblObjectClassificationTrRow2=null;
            _divDiv1TblObjectClassificationTrRow2TdCell1=null;
            _lblSubTypeOfContractGen = null;
            _divDiv1TblObjectClassificationTrRow2TdCell2=null;
            _selSubTypeOfContract = null;
            _divDiv1TblObjectClassificationTrRow2TdCell3=null;
            _divDiv1TblObjectClassificationTrRow3=null;
            _divDiv1TblObjectClassificationTrRow3TdCell1=null;
            _lblDescriptionGen = null;
            _divDiv1TblObjectClassificationTrRow3TdCell2=null;
            _txaContractDescriptionGen = null;
            _divDiv1TblObjectClassificationTrRow3TdCell3=null;
            _divDiv1TblObjectClassificationTrRow4=null;
            _divDiv1TblObjectClassificationTrRow4TdCell1=null;
            _lblExpectedDurationOfContractGen = null;
            _divDiv1TblObjectClassificationTrRow4TdCell2=null;
            // The contract duration uses a nested table, with the number box and the duration type
            // select in adjacent cells.
            _divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTable=null;
            _divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1=null;
            _divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell1=null;
            _nbxDurationGen = null;
            _divDiv1TblObjectClassificationTrRow4TdCell2TblDurationTableTrRow1TdCell2=null;
            _selDurationTypeP2Gen = null;
            _divDiv1TblObjectClassificationTrRow4TdCell3=null;
            // Elements of the second wizard step, process configuration, start here.
            _stpStepProcessConfiguration=null;
            _stpStepProcessConfigurationFdsTeamConfigurationFieldSet=null;
            _stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTable=null;
            _stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0=null;
            _stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell1=null;
            _stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell2=null;
            _stpStepProcessConfigurationFdsTeamConfigurationFieldSetTblTeamConfigurationTableTrRow0TdCell3=null;
            // The fallback field set for when no team is configured holds a message image and an
            // alert span.
            _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSet=null;
            _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTable=null;
            _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0=null;
            _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell1=null;
            _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell2=null;
            _imgMessageImage = null;
            _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow0TdCell3=null;
            _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1=null;
            _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell1=null;
            _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell2=null;
            _spnTeamAlertSpan1 = null;
            _stpStepProcessConfigurationFdsTeamConfigurationNoTeamsFieldSetTblTeamConfigurationNoTeamsTableTrRow1TdCell3=null;
        }

        /// <summary>
        /// Set the default values of the screens models
        /// </summary>
        protected  override void SetModelDefaultValues()
        {
            // Only an unset node receives the default, so a value already present (true or false)
            // is kept. For example, a node that already holds true stays true, and a node with no
            // value becomes false.
            if(!Model.LeadShowCompanyCreatedMessage.HasValue){
                Model.LeadShowCompanyCreatedMessage.Value = false;
            }
        }

        /// <summary>
        /// Initializes the values of the screens model nodes
        /// </summary>
        protected  override void InitializeModelAttributes()
        {
            // Each node receives a new instance, which replaces anything it held before. The
            // dossier must be created first, because the next line reaches through
            // Model.OpportunityDossier.Value to set its VirtualCategory.
            Model.OpportunityDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.OpportunityDossierModel();
            Model.OpportunityDossier.Value.VirtualCategory.Value = new AlneDex.CommonBusiness.Mvc.Categories.Models.CategorizationModel();
            // The business operation, lead and company lookups each get a pair of nodes: a search
            // parameters model and a node for the found result.
            Model.BusinessOperationParams.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationIndexedSearchQueryParametersModel();
            Model.FoundBusinessOperation.Value = new NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
            Model.LeadParams.Value = new AlneDex.Mvc.Marketplace.Crm.Models.LeadSimpleSearchQueryParametersModel();
            Model.FoundLead.Value = new NodeBase<AlneDex.Mvc.Marketplace.Crm.Models.LeadSimpleSearchQueryResultSetModelValueNode>();
            Model.CompanyParams.Value = new AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryParametersModel();
            Model.FoundCompany.Value = new NodeBase<AlneDex.Mvc.Marketplace.References.Models.CompanyRefSearchQueryQueryResultSetModelValueNode>();
        }

		/// <summary>
        /// Executes the default Save action of the screen
        /// </summary>
		public System.Web.Mvc.ActionResult SaveAndReturn(FormCollection frmData)
		{
            // A model is built here only when model storage is disabled and Model is null. When
            // storage is enabled, the model must already exist, because the next lines dereference
            // it.
            if ((!ModelStorageEnabled) && Model == null)
            {
                InitializeModel(false);
            }

            // Posted values are bound into the model nodes before any validation, so the checks
            // below see the submitted data.
            UpdateValueNodes(frmData);
			// Runs right after form binding, as it does in the three step navigation actions.
			MainFormUpdateReferenceDataVersionNorm();

            // Validation runs only if the model is still valid after binding. A model that is
            // already invalid falls through to the re-render at the end.
            if (Model.IsValid)
            {
                // The context gathers the nodes that get an explicit check, and the using block
                // disposes of it once the loop has finished.
                using (NodeValidationContext valContext = new NodeValidationContext())
                {
                    // Beyond the model-level checks, four dossier fields are validated
                    // individually: name, reference, contracting entity code and operation id.
                    valContext.AddNode(Model.OpportunityDossier.Value.Name);
                    valContext.AddNode(Model.OpportunityDossier.Value.Reference);
                    valContext.AddNode(Model.OpportunityDossier.Value.ContractingEntityCode);
                    valContext.AddNode(Model.OpportunityDossier.Value.OperationId);
			
                    // Hook where a subclass can add more nodes to the context. It adds none by
                    // default.
                    AddValidationNodesForSaveAndReturn();

                    // The model-level validation goes first. When it returns false, the node loop
                    // and the IsValid assignment below are skipped, so IsValid keeps whatever
                    // state Validate left.
                    bool hasValidationMessages = !Model.Validate();

                    if (!hasValidationMessages)
                    {
                        bool valResult;
                        // The loop validates every node in the context without stopping at the
                        // first failure, so the messages of all failing nodes reach the model.
                        foreach (INode innerNode in valContext.Nodes)
                        {
                            valResult = innerNode.Validate();
                            // A node counts as failed only when it returns false and also has a
                            // non-null ValidationMessages. A node that returns false with null
                            // messages does not make the model invalid.
                            if ((!valResult) && (innerNode.ValidationMessages != null))
                            {
                                hasValidationMessages = true;
                                Model.AddValidationMessages(innerNode.ValidationMessages);
                            }
                        }
                        // For example, if only Reference fails and has messages,
                        // hasValidationMessages becomes true, the messages are added, and IsValid
                        // is set to false.
                        Model.IsValid = !hasValidationMessages;
                    }
                }
            }

            // The result starts as an EmptyResult. An Ajax request that fails the credit check or
            // the before-action check therefore gets an empty response, while its failure message
            // is still added to the model.
            if (Model.IsValid)
            {
            ActionResult result = new EmptyResult();
        

                // Credit availability is checked against the plain action key, without a screen
                // code prefix.
                if (HasCreditsToPerformAction("OpportunityDossierFromScratch.SaveAndReturn"))
                {
                    // The before meta-action can veto the save, in which case neither the internal
                    // hook nor the after meta-action runs.
                    if (ExecuteBeforeActionMetaAction("SaveAndReturn"))
                    {
                        // The overridable internal method produces the response. The after
                        // meta-action then runs whether or not the internal step succeeded.
                        result = SaveAndReturnInternal(frmData);
                        ExecuteAfterActionMetaAction("SaveAndReturn");
                 
                        //consume credit
                        if (IsActionSuccesful())
                        {
                            // Credit is consumed only when IsActionSuccesful reports success. The
                            // key is prefixed with ScreenCode, so a ScreenCode of "X" gives
                            // "X.OpportunityDossierFromScratch.SaveAndReturn", unlike the
                            // unprefixed key used in the check above.
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierFromScratch.SaveAndReturn", "OpportunityDossierFromScratch", "BusinessLine");
                        }
                    }
                    else
                    {
                      // Records why the action was refused. For non-Ajax requests the elements are
                      // rebuilt and the full view is returned so the message can be shown.
                      AddExecuteBeforeActionFailedMessage("SaveAndReturn");
              
                      if (!Request.IsAjaxRequest())
                      {
                            InitializeElements();
                            result = View(ViewName, Model);
                      }
                    }
        
                }
                else
                {
                    // Same handling as the refused before-action: add a message, and re-render
                    // only for non-Ajax requests.
                    AddCreditsInsufficientMessage();
      
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }

                return result;
            }

            // An invalid model reaches this point. Ajax callers get an empty result, and full
            // requests get the view with the validation messages.
            if (Request.IsAjaxRequest())
            {
                return new EmptyResult();
            }

            // InitializeElements must run before View, because the view renders from the element
            // fields that CleanElements may have nulled.
            InitializeElements();
            return View(ViewName, Model);
		}

        /// <summary>
        /// Executes the internal method of the Save action after performing the basic tasks
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            // The default rebuilds the elements and returns the same view. Subclasses can override
            // this method to return a different result after the checks in SaveAndReturn have
            // passed.
            InitializeElements();
            return View(ViewName, Model);
        }


        /// <summary>
        /// Adds validation nodes for the SaveAndReturn action
        /// </summary>
        protected virtual void AddValidationNodesForSaveAndReturn()
        {
        }


        /// <summary>
        /// Process form data to model
        /// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Moves the wizard to the step named in PostBackArguments and writes the refreshed step
        /// markup to the response instead of returning a view.
        /// </summary>
        public virtual System.Web.Mvc.ActionResult StepManagerGoToStep(FormCollection frmData)
        {
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            // Set by every step navigation action and by StepManagerValidate before they render.
            AvoidValidationSummary = true;

            Model.StepManager.GoToStep(PostBackArguments);

        
            // Only the step manager and the step placeholder elements are rebuilt, not the whole
            // screen. OnAfterInitializeElements then runs on that partial set.
            InitializeStepManagerElement();
            InitializeMainFormMainTableRowStepsPlaceHolderCell1ContentMainCell1StepPlaceElement();
            OnAfterInitializeElements();



            // The step manager markup is written first, then one CSS class instruction per step.
            // The target id is the placeholder ClientId, an underscore and the step ClientId. With
            // placeholder "ph", steps "s1" and "s2", and "s2" current, this gives "ph_s1"
            // PlaceHolderHidden and "ph_s2" PlaceHolderDisplay.
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
            
            
                _stpmStepManager.Render(htmlWriter);

                foreach (var innerElement in _stpmStepManager.Steps)
                {
                    WriteSetCssClass(_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace.ClientId + "_" + innerElement.ClientId, (innerElement != _stpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay", htmlWriter);
                }
            }
            // The response content has already gone through the HTML writer, so no view result is
            // returned.
            return new EmptyResult();
        }

        /// <summary>
        /// Follows the same bind, move, rebuild and render sequence as StepManagerGoToStep, but
        /// moves with GoToDorviFen(true) and calls its own internal hook.
        /// </summary>
        public virtual System.Web.Mvc.ActionResult StepManagerGoToDorviFen(FormCollection frmData)
        {
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            AvoidValidationSummary = true;
        
            Model.StepManager.GoToDorviFen(true);
    
            // The hook runs after the step manager has moved and before the elements are rebuilt.
            // An override therefore sees the new current step, and its model changes appear in the
            // rendered elements.
            StepManagerGoToDorviFenInternal();
            InitializeStepManagerElement();
            InitializeMainFormMainTableRowStepsPlaceHolderCell1ContentMainCell1StepPlaceElement();
            OnAfterInitializeElements();



            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
            
            
                _stpmStepManager.Render(htmlWriter);

                foreach (var innerElement in _stpmStepManager.Steps)
                {
                    WriteSetCssClass(_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace.ClientId + "_" + innerElement.ClientId, (innerElement != _stpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay", htmlWriter);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Goes back one step, using the same bind, move, hook, rebuild and render sequence as
        /// StepManagerGoToDorviFen.
        /// </summary>
        public virtual System.Web.Mvc.ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
        {
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();

            AvoidValidationSummary = true;
        
            Model.StepManager.GoToPreviousStep();
    
            // Same position as the GoToDorviFen hook: after the move and before the rebuild.
            StepManagerGoToPreviousStepInternal();
            InitializeStepManagerElement();
            InitializeMainFormMainTableRowStepsPlaceHolderCell1ContentMainCell1StepPlaceElement();
            OnAfterInitializeElements();



            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
            
            
                _stpmStepManager.Render(htmlWriter);

                foreach (var innerElement in _stpmStepManager.Steps)
                {
                    WriteSetCssClass(_frmMainFormTblMainTableTrRowStepsPlaceHolderTdCell1TblContentTrMainTdCell1StphStepPlace.ClientId + "_" + innerElement.ClientId, (innerElement != _stpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay", htmlWriter);
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// No form data is bound here. The step identified by stepId is validated against the
        /// current model state, and only the step manager is rendered, without the per-step
        /// placeholder class updates.
        /// </summary>
        public virtual System.Web.Mvc.ActionResult StepManagerValidate(string stepId)
        {
            AvoidValidationSummary = true;
            Model.StepManager.Validate(stepId);
            InitializeStepManagerElement();
            using (HtmlTextWriter htmlWriter = CreateHtmlTextWriter())
            {
                _stpmStepManager.Render(htmlWriter);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Empty hook called by StepManagerGoToDorviFen after the step manager has moved.
        /// </summary>
        protected virtual void StepManagerGoToDorviFenInternal()
        {
        }

        /// <summary>
        /// Empty hook called by StepManagerGoToPreviousStep after the step manager has moved.
        /// </summary>
        protected virtual void StepManagerGoToPreviousStepInternal()
        {
        }


		/// <summary>
		/// Replaces any existing step manager with a new one that refers back to the model. It then
		/// adds the general information step and the process configuration step, in that order. The
		/// step Ids match the step element names used elsewhere in this class.
		/// </summary>
		public virtual void InitializeStepManager()
		{
			Model.StepManager = new MVCStepManager();
            Model.StepManager.Model = Model;
			MVCStep stpStepGeneralInformationNewStepName = new MVCStep();
            stpStepGeneralInformationNewStepName.Id = "stpStepGeneralInformation";
			Model.StepManager.AddStep(stpStepGeneralInformationNewStepName);

			MVCStep stpStepProcessConfigurationNewStepName = new MVCStep();
            stpStepProcessConfigurationNewStepName.Id = "stpStepProcessConfiguration";
			Model.StepManager.AddStep(stpStepProcessConfigurationNewStepName);
		}

        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }


        private void MainFormExtensibleAttributesUpdate()
		{
		}

        #endregion
    }
}
