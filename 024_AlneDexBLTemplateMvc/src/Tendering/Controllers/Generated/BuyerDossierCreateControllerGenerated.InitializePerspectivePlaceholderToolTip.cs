/*
 * Drives one screen that creates a buyer dossier: it builds the model, fills in defaults, checks
 * and saves the posted form, and handles several GET actions for the operation lookup and the team
 * view state. Every action follows the same pipeline: a credit check, a before-action hook, a
 * virtual Internal method, an after-action hook, and a credit-view call when the action succeeds.
 * Query arguments are first stored in the controller's `_create…`, `_refresh…` and similar fields.
 * The Process…BoundArguments hooks then move them into the model, but only when model storage is
 * enabled. Subclasses override the virtual Internal methods and hooks to add real behaviour, while
 * page and package ids and the reload link follow the model's current perspective.
 */
using System;
using System.Web.Mvc;
using System.Text;
using System.ServiceModel;
using System.Resources;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controls.Model;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.RedirectActions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Controls;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Doc;
using Fenlalio.CommonLibrary.MvcBase.Download;
using Fenlalio.CommonLibrary.MvcBase.Export;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Resources;
using Fenlalio.CommonLibrary.MvcBase.Results;
using Fenlalio.CommonLibrary.MvcBase.Search;
using Fenlalio.CommonLibrary.MvcBase.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.ViewModels.Search;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Operations.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Procurement;
using AlneDex.BLTemplate.Services.Contracts.Procurement.ReferenceData;
using AlneDex.BLTemplate.Services.Contracts.Procurement.Documents;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using BLTemplate.Mvc.Fenlalio.BIGen;
using BLTemplate.Mvc.Fenlalio.BIGen.Package;
using AlneDex.Mvc.Marketplace.Procurement.ViewModels;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Procurement.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Navigation;
using AlneDex.Mvc.Marketplace.Tendering.Models.Operations;
using AlneDex.Mvc.Marketplace.Tendering.ViewModels;
using AlneDex.Mvc.Community.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated class for BuyerDossierCreateController
    /// </summary>
    public abstract partial class BuyerDossierCreateControllerGenerated : ProcedureDocumentControllerBase<BuyerDossierCreateModel>
    {

        #region PerspectivePlaceholders

        /// <summary>
        /// Initialize method for perspective placeholders
        /// </summary>
        /// <param name="key">Tooltip key</param>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Stays null for any key or perspective that is not matched below, so callers must
            // treat a null return as "no tooltip defined".
            IValueWrapper<string> result = null;

            // Only the CreateDossier perspective defines tooltips, and only for the keys "Title"
            // and "SaveButton". The Default perspective and any other enum value fall through and
            // return null.
            switch (Model.CurrentPerspective)
            {
                case BuyerDossierCreatePerspectiveEnum.CreateDossier:
                    // Keys are compared with ordinal, case-sensitive equality, so "title" or
                    // "Title " returns null rather than a wrapper.
                    if (key == "Title")
                    {
                        result = new StringValueWrapper("");
                    }
                    else if (key == "SaveButton")
                    {
                        result = new StringValueWrapper("");
                    }
                break;
                case BuyerDossierCreatePerspectiveEnum.Default:
                break;
            }

            // For example, CreateDossier with "SaveButton" gives a non-null wrapper, while Default
            // with "SaveButton" gives null.
            return result;
        }
        #endregion

        #region Controller_Variables
        #endregion

        #region Cleanup_Elements
        /// <summary>
        /// Remove element initialization from the controller
        /// </summary>
        protected virtual void CleanElements()
        {
            // Clears each cached element reference so that no element object survives past this
            // call. Any element field added to the controller must also be reset here, or it will
            // keep its old instance.
            _frmMainForm = null;
            _divHeader = null;
            _divProcedureType = null;
            _spnEProcurementProfile = null;
            _txtEProcurementProfile1Gen = null;
            _spnProcedureTypeValidation = null;
            _divProcedureReferenceContainer = null;
            _spnProcedureReferenceLabel = null;
            _txtProcedureReference = null;
            _spnProcedureReferenceValidation = null;
            _divProcedureNameContainer = null;
            _spnProcedureNameLabel = null;
            _txtProcedureName = null;
            _spnProcedureNameValidation = null;
            _divBusinessOperationContainer = null;
            _spnBusinessOperationLabel = null;
            _lkpBusinessOperation = null;
            _hdnBusinessOperationHidden = null;
            _txtBusinessOperationText = null;
            _btnBusinessOperationButton = null;
            spnItemOperationName = null;
            _spnBOValidation = null;
            _divProcedureTeamContainer = null;
            _spnProcedureTeam = null;
            _selTeamSelect = null;
            _frmMainFormDivButtons = null;
            _btnCloseGen = null;
            _btnSaveCurrentDossierTop = null;
            _divApprovalArea = null;
        }

        #endregion

        #region ModelValuesInitialization

        /// <summary>
        /// Set the model default values
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            //ContractingAuthorityIsTheManagingAuthority
            if (!Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value.HasValue)
            {
                 // Runs only when the flag has no value yet, so a value already bound from
                 // arguments or the form is never overwritten. It dereferences
                 // CurrentDossier.Value, which InitializeModelAttributes must have set first.
                 Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
            }
        }

        #endregion

        #region ModelAttributesInitialization

        /// <summary>
        /// Gives the model fresh, empty child objects: a new dossier, an empty operation tree root
        /// and new operation and dossier search-criteria objects. Create calls this before
        /// ProcessCreateBoundArguments and SetModelDefaultValues, both of which write into these
        /// objects.
        /// </summary>
        protected override  void InitializeModelAttributes()
        {
            Model.CurrentDossier.Value = new BuyerDossierModel();
            Model.FoundBusinessOperations.Value = new NodeBase<OperationModelValueNode>();
            Model.OperationSearchCriteria.Value = new OperationSupportSearchQueryParametersModel();
            Model.DossierSearchCriteria.Value = new BuyerRelatedDossierSearchQueryParametersModel();
        }
        #endregion

        #region Save

        /// <summary>
        /// Action that is processing the update of the model
        /// </summary>
		[BuyerDossierCreateSaveAuthorization]
        public ActionResult Save(FormCollection frmData)
        {
            // When model storage is off and no model exists for this request, one is built here so
            // that UpdateValueNodes has a target. With storage on, the stored model is used as it
            // is.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel(false, null, null, null);
            }
            // Copies the posted form values into the model's value nodes. This must happen before
            // any validation below, which reads those nodes.
            this.UpdateValueNodes(frmData);
            // Called as a step between binding and validation. Its body is empty here, so this
            // call has no effect as written.
            MainFormUpdateReferenceDataVersionNorm();

            // Extra node checks run only if the model is still valid after binding, so an already
            // invalid model skips straight to re-rendering.
            if (Model.IsValid)
			{
			    // The context collects the nodes that must pass for a save and is disposed at the
			    // end of the block, after the loop has read its Nodes.
			    using (var nodeValidationContext = new NodeValidationContext())
                {
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.Name);
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.Reference);
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.CommercialAgreements);
                    // The operation id is registered under the name "requiredOperationId", while
                    // the other three nodes are added without a name.
                    nodeValidationContext.AddNode(Model.CurrentDossier.Value.OperationId, "requiredOperationId");
                    // Hook for subclasses to register more nodes into the open validation context
                    // before any node is checked.
                    AddValidationNodesForSave();

				    // Model-level validation runs first. The per-node loop runs only when it
				    // passes, so one request does not mix messages from both stages.
				    Boolean nodeValidationFailed = !Model.Validate();

				    if (nodeValidationFailed == false)
				    {
					    // Every registered node is validated, even after one has failed, so all
					    // failures are reported together rather than only the first.
					    foreach (INode nodeToValidate in nodeValidationContext.Nodes)
					    {
						    var nodeValid = nodeToValidate.Validate();
						    // A node that fails but has a null ValidationMessages list does not
						    // mark the save as failed. Only failures that carry messages count.
						    if (nodeValid == false && nodeToValidate.ValidationMessages != null) 
						    {
							    nodeValidationFailed = true;
							    Model.AddValidationMessages(nodeToValidate.ValidationMessages);
						    }
					    }
					
					    // Example: if Name passes and Reference fails with messages,
					    // nodeValidationFailed becomes true, so IsValid is set to false and the
					    // Reference messages are added to the model.
					    Model.IsValid = !nodeValidationFailed;
				    }
                }
			}

            // Re-reads IsValid, which the block above may just have set to false.
            if ( Model.IsValid )
            {
                // Stays an empty result when the Ajax failure branches below do not replace it.
                ActionResult validResult = new EmptyResult();
                // The credit check uses the unprefixed key "BuyerDossierCreate.Save", while the
                // credit recorded on success is prefixed with ScreenCode.
                if ( this.HasCreditsToPerformAction( "BuyerDossierCreate.Save" ) )
                {
                    // A false result from the before-action hook skips SaveInternal and the
                    // after-action hook entirely.
                    if (this.ExecuteBeforeActionMetaAction("Save"))
                    {
                        validResult = SaveInternal(frmData);
                        // Runs after SaveInternal returns, whatever view it produced. The credit
                        // is recorded only if IsActionSuccesful then reports success.
                        this.ExecuteAfterActionMetaAction("Save");

                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierCreate.Save", "BuyerDossierCreate", "BusinessLine" );
                        }
                    }
                    else
                    {
                        // A failed hook adds a message. Non-Ajax requests get the full view
                        // re-rendered with it, while Ajax requests keep the empty result.
                        AddExecuteBeforeActionFailedMessage("Save");
                        if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                        {
                            InitializeElements();
                            validResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    // Same handling as a failed hook, but for a lack of credits: the Ajax caller
                    // gets an empty result and everyone else gets the view.
                    AddCreditsInsufficientMessage();
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        validResult = View(ViewName, Model);
                    }
                }
                return validResult;
            }
            else
            {
                // An invalid Ajax post returns an empty result, so the validation messages stay
                // only in the model and are not rendered in this response.
                if (AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                        return new EmptyResult();
                }
                // Elements must be initialized before rendering so that the view has its controls
                // when it shows the validation messages.
                InitializeElements();
                return View(ViewName, Model);
            }
        }

        /// <summary>
        /// The default Save step does no more than rebuild the elements and render the view. Any
        /// persisting of the dossier comes from an override.
        /// </summary>
        protected virtual ActionResult SaveInternal(FormCollection frmData){
            InitializeElements();
            return View(ViewName, Model);
        }

		/// <summary>
        /// Validate nodes before save
        /// </summary>
        protected virtual void AddValidationNodesForSave(){}
        #endregion

        #region FormActions

        /// <summary>
        /// Fill the model with the Form Tag form data
        /// </summary>
        /// <param name="frmData">Form Tag form data</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

		#region Items
		/// <summary>
		/// Empty here. Save calls it right after binding the form, which is the point where this
		/// processing would take place.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        #endregion

        #region Items

        /// <summary>
        /// Empty and not called by any of the code here.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        }
        #endregion
        #endregion

        #region Initialization

        /// <summary>
        /// Create the model
        /// </summary>
        protected override BuyerDossierCreateModel CreateModel()
        {
            // Builds a model in Create mode using the stored perspective as it is. Create's own
            // path instead falls back to CreateDossier when no perspective is set.
            return new BuyerDossierCreateModel(BuyerDossierCreateInitActionEnum.Create, _currentPerspective);
        }
        #endregion

        #region Create

        /// <summary>
        /// Action that returns a view that is loading the module
        /// </summary>
        /// <returns>View requested for module initialization</returns>
        [HttpGet]
        public ActionResult Create(string pPI, string profileName, int? profileVersion, string docUniqueName, string migrationPreviousModelKey, string previousModelKey)
        {
            // The arguments are kept in fields because the later hooks, such as
            // ProcessCreateBoundArguments, read them from there rather than taking parameters.
            _createPPI = pPI;
            _createProfileName = profileName;
            _createProfileVersion = profileVersion;
            _createDocUniqueName = docUniqueName;
            _createMigrationPreviousModelKey = migrationPreviousModelKey;
            _createPreviousModelKey = previousModelKey;
            
            // The model is built here only when model storage is enabled. Otherwise
            // CreateInternal's InitModel must provide it.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A missing perspective defaults to CreateDossier, so an unqualified Create link
                // opens the screen that has tooltips and the CreateDossier page id.
                Model = new BuyerDossierCreateModel(BuyerDossierCreateInitActionEnum.Create, _currentPerspective.HasValue ? (BuyerDossierCreatePerspectiveEnum)_currentPerspective.Value :  BuyerDossierCreatePerspectiveEnum.CreateDossier);
                AfterModelInstanciation();
                // The order matters: attributes create CurrentDossier, bound arguments then set
                // PreviousModelKey, and defaults then fill
                // ContractingAuthorityIsTheManagingAuthority. SetModelDefaultValues run first
                // would dereference a dossier that does not exist yet.
                InitializeModelAttributes();
                ProcessCreateBoundArguments();
                SetModelDefaultValues();
                // Called after the model is fully set up, so the context URL is built from final
                // state such as the perspective and PreviousModelKey, which GetCreateHyperLink
                // reads.
                UpdateCurrentContextUrl();
            }
            
            ActionResult validResult = new EmptyResult();
            
            // Same credit, hook and success pipeline as Save, keyed on
            // "BuyerDossierCreate.Create".
            if ( this.HasCreditsToPerformAction( "BuyerDossierCreate.Create" ) )
            {
                if (this.ExecuteBeforeActionMetaAction("Create"))
                {
                    validResult = CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierCreate.Create", "BuyerDossierCreate", "BusinessLine" );
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        validResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    validResult = View(ViewName, Model);
                }
            }
            
            // Either CreateInternal's result, a re-rendered view after a failed check, or an empty
            // result for Ajax requests that failed a check.
            return validResult;
        }

        /// <summary>
        /// Initializes the model, then stops early if that started a redirect. Otherwise it builds
        /// elements and view actions and renders, unless a flag suppresses those steps.
        /// </summary>
        protected virtual ActionResult CreateInternal()
        {
            InitModel();
            
            // Returning an empty result while a redirect is pending keeps a view from being
            // rendered over the redirect response.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();  
            }

            // When AvoidInitializingElements is set, both elements and view actions are skipped,
            // but rendering below can still happen.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            if (!AvoidRender)
            {
                return View(ViewName, Model);
            }
            // Reached only when AvoidRender is set, so the caller gets no body from this step.
            return new EmptyResult();
        }

        /// <summary>
        /// Moves only the previousModelKey argument into the model. The other stored Create
        /// arguments are not copied here.
        /// </summary>
        protected virtual void ProcessCreateBoundArguments()
        {
            Model.PreviousModelKey.Value = _createPreviousModelKey;
        }

        /// <summary>
        /// Builds a relative link back to Create that carries the current perspective and, when one
        /// is set, the previous model key.
        /// </summary>
        protected virtual string GetCreateHyperLink()
        {
            var url = new StringBuilder();
            url.Append("Tendering/BuyerDossierCreate/Create");        
            
            // The enum is formatted by name, so for the CreateDossier perspective this gives
            // "Tendering/BuyerDossierCreate/Create?Perspective=CreateDossier".
            url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // Always false, because the Perspective parameter has already used the '?'. Any later
            // parameter is therefore joined with '&'.
            bool isFirstParameter = false;        
            if (Model.PreviousModelKey.HasValue)
            {
                url.Append(isFirstParameter ? '?' : '&');
                // This formats the PreviousModelKey wrapper itself, not its Value, so the text
                // written depends on that type's ToString.
                url.AppendFormat("PreviousModelKey={0}", Model.PreviousModelKey);
                isFirstParameter = false;
            }
            

            return url.ToString();
        }

        /// <summary>
        /// Returns a link only for a model in Create mode. With no model or another init action,
        /// the result is null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (Model != null && Model.InitAction == BuyerDossierCreateInitActionEnum.Create)
            {
                hyperLink = GetCreateHyperLink();
            }
            return hyperLink;
        }

        #endregion        

        #region DynmaicViewElementsProvider
        #endregion

        #region PageAndPackageId

        /// <summary>
        /// Maps the perspective to a page id. With no model, the Default perspective's id is used,
        /// and an unmatched perspective leaves the id null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null) 
            {
                if (Model.CurrentPerspective == BuyerDossierCreatePerspectiveEnum.Default)
                {
                    pageId = "10006076";
                }
                else if (Model.CurrentPerspective == BuyerDossierCreatePerspectiveEnum.CreateDossier)
                {
                    pageId = "10006085";
                }
            }
            else
            {
                // Without a model, this falls back to the same id as the Default perspective.
                pageId = "10006076";
            }
            return pageId;
        }

        /// <summary>
        /// Uses the same perspective mapping as GetPageId, each id prefixed with "tendering.".
        /// Unlike GetPageId, it returns null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null; 
            if (Model != null) 
            {
                if (Model.CurrentPerspective == BuyerDossierCreatePerspectiveEnum.Default)
                {
                    packageId = "tendering.10006076";
                }
                else if (Model.CurrentPerspective == BuyerDossierCreatePerspectiveEnum.CreateDossier)
                {
                    packageId = "tendering.10006085";
                }
            }
            
            return packageId;
        }

        #endregion

        #region GetBusinessOperations

        /// <summary>
        /// Generic action that can perform many steps depending on the action queryparameter
        /// </summary>
        /// <returns>View with the redirect information to perform the selected action.</returns>
        [HttpGet]
        public ActionResult GetBusinessOperations(string inputText)
        {
            // Stored for the bound-arguments hook, whose base body is empty, so the input text
            // reaches the model only through an override.
            _getBusinessOperationsInputText = inputText;
            
            // Bound arguments are applied and the context URL refreshed only when model storage is
            // on. The credit pipeline below runs either way.
            if (ModelStorageEnabled)
            {
                ProcessGetBusinessOperationsBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult validResult = new EmptyResult();
            
            // Same credit, hook and success pipeline as Create, keyed on
            // "BuyerDossierCreate.GetBusinessOperations".
            if ( this.HasCreditsToPerformAction( "BuyerDossierCreate.GetBusinessOperations" ) )
            {
                if (this.ExecuteBeforeActionMetaAction("GetBusinessOperations"))
                {
                    validResult = GetBusinessOperationsInternal();
                    this.ExecuteAfterActionMetaAction("GetBusinessOperations");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierCreate.GetBusinessOperations", "BuyerDossierCreate", "BusinessLine" );
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("GetBusinessOperations");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        validResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    validResult = View(ViewName, Model);
                }
            }
            
            // Either GetBusinessOperationsInternal's result, a re-rendered view after a failed
            // check, or an empty result for Ajax requests that failed a check.
            return validResult;
        }

        /// <summary>
        /// The default only rebuilds elements and view actions and renders. The lookup of
        /// operations from the input text must come from an override.
        /// </summary>
        protected virtual ActionResult GetBusinessOperationsInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty extension point where overrides copy the stored input text into the model.
        /// </summary>
        protected virtual void ProcessGetBusinessOperationsBoundArguments()
        {
        }

        #endregion

        #region RefreshOperationLookup

        /// <summary>
        /// Generic action that can perform many steps depending on the action queryparameter
        /// </summary>
        /// <returns>View with the redirect information to perform the selected action.</returns>
        [HttpGet]
        public ActionResult RefreshOperationLookup(string popUpModelKey, string selectOperationOperationId)
        {
            // Both arguments are only stored. Nothing in the model changes unless
            // ProcessRefreshOperationLookupBoundArguments is overridden.
            _refreshOperationLookupPopUpModelKey = popUpModelKey;
            _refreshOperationLookupSelectOperationOperationId = selectOperationOperationId;
            
            if (ModelStorageEnabled)
            {
                ProcessRefreshOperationLookupBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult validResult = new EmptyResult();
            
            // Same credit, hook and success pipeline as GetBusinessOperations, keyed on
            // "BuyerDossierCreate.RefreshOperationLookup".
            if ( this.HasCreditsToPerformAction( "BuyerDossierCreate.RefreshOperationLookup" ) )
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshOperationLookup"))
                {
                    validResult = RefreshOperationLookupInternal();
                    this.ExecuteAfterActionMetaAction("RefreshOperationLookup");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierCreate.RefreshOperationLookup", "BuyerDossierCreate", "BusinessLine" );
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshOperationLookup");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        validResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    validResult = View(ViewName, Model);
                }
            }
            
            return validResult;
        }

        /// <summary>
        /// Default refresh step that re-renders the full view with fresh elements and view actions.
        /// </summary>
        protected virtual ActionResult RefreshOperationLookupInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for moving the pop-up model key and selected operation id into the model.
        /// </summary>
        protected virtual void ProcessRefreshOperationLookupBoundArguments()
        {
        }

        #endregion

        #region RefreshOperationLookupAutoComplete

        /// <summary>
        /// Generic action that can perform many steps depending on the action queryparameter
        /// </summary>
        /// <returns>View with the redirect information to perform the selected action.</returns>
        [HttpGet]
        public ActionResult RefreshOperationLookupAutoComplete(long? id, string name)
        {
            // The id is nullable, so a request without it stores null here for the hook to handle.
            _refreshOperationLookupAutoCompleteId = id;
            _refreshOperationLookupAutoCompleteName = name;
            
            if (ModelStorageEnabled)
            {
                ProcessRefreshOperationLookupAutoCompleteBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult validResult = new EmptyResult();
            
            // Same credit, hook and success pipeline as the other lookup actions, keyed on
            // "BuyerDossierCreate.RefreshOperationLookupAutoComplete".
            if ( this.HasCreditsToPerformAction( "BuyerDossierCreate.RefreshOperationLookupAutoComplete" ) )
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshOperationLookupAutoComplete"))
                {
                    validResult = RefreshOperationLookupAutoCompleteInternal();
                    this.ExecuteAfterActionMetaAction("RefreshOperationLookupAutoComplete");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierCreate.RefreshOperationLookupAutoComplete", "BuyerDossierCreate", "BusinessLine" );
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RefreshOperationLookupAutoComplete");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        validResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    validResult = View(ViewName, Model);
                }
            }
            
            return validResult;
        }

        /// <summary>
        /// Default autocomplete step that re-renders the full view, like the other refresh actions.
        /// </summary>
        protected virtual ActionResult RefreshOperationLookupAutoCompleteInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook for moving the autocomplete id and name into the model.
        /// </summary>
        protected virtual void ProcessRefreshOperationLookupAutoCompleteBoundArguments()
        {
        }

        #endregion

        #region OnOperationSelected

        /// <summary>
        /// Generic action that can perform many steps depending on the action queryparameter
        /// </summary>
        /// <returns>View with the redirect information to perform the selected action.</returns>
        [HttpGet]
        public ActionResult OnOperationSelected()
        {
            // Takes no arguments, so unlike the other actions it has no bound-arguments step and
            // never calls UpdateCurrentContextUrl.
            ActionResult validResult = new EmptyResult();
            
            // Same credit, hook and success pipeline as the other actions, keyed on
            // "BuyerDossierCreate.OnOperationSelected".
            if ( this.HasCreditsToPerformAction( "BuyerDossierCreate.OnOperationSelected" ) )
            {
                if (this.ExecuteBeforeActionMetaAction("OnOperationSelected"))
                {
                    validResult = OnOperationSelectedInternal();
                    this.ExecuteAfterActionMetaAction("OnOperationSelected");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierCreate.OnOperationSelected", "BuyerDossierCreate", "BusinessLine" );
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnOperationSelected");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        validResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    validResult = View(ViewName, Model);
                }
            }
            
            return validResult;
        }

        /// <summary>
        /// Default step after an operation is picked, which re-renders the view with its elements
        /// and view actions.
        /// </summary>
        protected virtual ActionResult OnOperationSelectedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        #endregion

        #region UpdateViewStatus

        /// <summary>
        /// Generic action that can perform many steps depending on the action queryparameter
        /// </summary>
        /// <returns>View with the redirect information to perform the selected action.</returns>
        [HttpGet]
        public ActionResult UpdateViewStatus(long? teamId)
        {
            // The team id is nullable and is only stored here. It reaches the model through
            // ProcessUpdateViewStatusBoundArguments.
            _updateViewStatusTeamId = teamId;
            
            if (ModelStorageEnabled)
            {
                ProcessUpdateViewStatusBoundArguments();
                UpdateCurrentContextUrl();
            }

            ActionResult validResult = new EmptyResult();
            
            // Same credit, hook and success pipeline as the other actions, keyed on
            // "BuyerDossierCreate.UpdateViewStatus".
            if ( this.HasCreditsToPerformAction( "BuyerDossierCreate.UpdateViewStatus" ) )
            {
                if (this.ExecuteBeforeActionMetaAction("UpdateViewStatus"))
                {
                    validResult = UpdateViewStatusInternal();
                    this.ExecuteAfterActionMetaAction("UpdateViewStatus");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierCreate.UpdateViewStatus", "BuyerDossierCreate", "BusinessLine" );
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("UpdateViewStatus");
                    if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        validResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    validResult = View(ViewName, Model);
                }
            }
            
            return validResult;
        }

        /// <summary>
        /// Default step that re-renders the view so that controls reflect the updated status.
        /// </summary>
        protected virtual ActionResult UpdateViewStatusInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook where an override applies the stored team id to the model.
        /// </summary>
        protected virtual void ProcessUpdateViewStatusBoundArguments()
        {
        }

        #endregion

    }
}
