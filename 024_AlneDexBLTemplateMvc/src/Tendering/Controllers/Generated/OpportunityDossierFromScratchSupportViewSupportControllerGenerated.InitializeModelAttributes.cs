using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.Operations.Models;
using Fenlalio.CommonLibrary.MvcBase.Enums;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Crm.Models;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
using Fenlalio.CommonLibrary.MVCBase.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Enums;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// Controller implementation for OpportunityDossierFromScratchSupportViewSupport view.
	/// </summary>
    public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityDossierFromScratchModel>
    {
        #region Internal actions

        /// <summary>
        /// Initializes all the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // The category is set on this new dossier instance, so this line must stay before the
            // VirtualCategory assignment below; reversing them would attach the category to a
            // dossier that is then replaced.
            Model.OpportunityDossier.Value = new OpportunityDossierModel();
            
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)Model.OpportunityDossier.Value).VirtualCategory.Value = new CategorizationModel();
            
            // Each search area gets empty query parameters and an empty result node, so the view
            // can render before any search has run.
            Model.BusinessOperationParams.Value = new OperationIndexedSearchQueryParametersModel();
            
            Model.FoundBusinessOperation.Value = new NodeBase<OperationModelValueNode>();
            
            Model.LeadParams.Value = new LeadSimpleSearchQueryParametersModel();
            
            Model.FoundLead.Value = new NodeBase<LeadSimpleSearchQueryResultSetModelValueNode>();
            
            Model.CompanyParams.Value = new CompanyRefSearchQueryQueryParametersModel();
            
            Model.FoundCompany.Value = new NodeBase<CompanyRefSearchQueryQueryResultSetModelValueNode>();
            
        }
        /// <summary>
        /// Empty hooks for derived controllers that need to copy posted form values into the model
        /// for each support area.
        /// </summary>
        public virtual void FillModelWithBusinessOperationSupportFormData(FormCollection frmData)
        {
        }
        public virtual void FillModelWithLeadSupportFormData(FormCollection frmData)
        {
        }
        public virtual void FillModelWithCompanySupportFormData(FormCollection frmData)
        {
        }

        /// <summary>
        /// Updates the reference data values.
        /// </summary>
        private void BusinessOperationSupportUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Performs extensible attribute update operations.
        /// </summary>
        private void BusinessOperationSupportExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Updates the reference data values.
        /// </summary>
        private void LeadSupportUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Performs extensible attribute update operations.
        /// </summary>
        private void LeadSupportExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Updates the reference data values.
        /// </summary>
        private void CompanySupportUpdateReferenceDataVersionNorm()
        {
        }

        /// <summary>
        /// Performs extensible attribute update operations.
        /// </summary>
        private void CompanySupportExtensibleAttributesUpdate()
        {
        }

        #endregion

        #region BusinessOperation Action Methods

        /// <summary>
        /// The controller's BusinessOperation action.
        /// </summary>
        /// <returns>View as ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult BusinessOperation()
        {
            // If Model == null it means that the user does not have the business object.
            if (Model == null)
                return CloseModal();

            // contains the result of the action
            ActionResult result = new EmptyResult();

            // The credit check uses the bare view and action key, while the charge on success
            // prefixes ScreenCode; both keys have to change together if the action is renamed.
            if (HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.BusinessOperation"))
            {
                // handles the before action's meta action activation
                if (ExecuteBeforeActionMetaAction("BusinessOperation"))
                {
                    // Main action logic.
                    result = BusinessOperationInternal();

                    // handles the after action's meta action activation
                    ExecuteAfterActionMetaAction("BusinessOperation");

                    // Credits are charged only after the after-action hook has run and the action
                    // reports success, so a failed run is not charged.
                    if (IsActionSuccesful())
                    {
                        // The charge key is ScreenCode followed by
                        // ".OpportunityDossierFromScratchSupportViewSupport.BusinessOperation",
                        // and is charged under the "BusinessLine" category.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + (".OpportunityDossierFromScratchSupportViewSupport.BusinessOperation"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    //adds appropriate message to the user that the action failed
                    AddExecuteBeforeActionFailedMessage("BusinessOperation");

                    // For AJAX posts the result stays an EmptyResult and only the message is
                    // queued; a full page is rendered only for normal posts.
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        // Elements are initialized before the view is rebuilt so the page renders
                        // complete even though the main action logic did not run.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With too few credits, no hooks run and nothing is charged; the user only gets
                // the message.
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the logic for BusinessOperation action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult BusinessOperationInternal()
        {
            // Elements must be initialized before the view actions run, because those actions work
            // on the initialized elements.
            InitializeElements();
            //execution of internal view element actions
            InitializeViewActions();

            //returns appropriate view result based on scenario
            return View(ViewName, Model);
        }

        #endregion

        #region Lead Action Methods

        /// <summary>
        /// The controller's Lead action.
        /// </summary>
        /// <returns>View as ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Lead()
        {
            // If Model == null it means that the user does not have the business object.
            if (Model == null)
                return CloseModal();

            // contains the result of the action
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.Lead"))
            {
                // handles the before action's meta action activation
                if (ExecuteBeforeActionMetaAction("Lead"))
                {
                    // Main action logic.
                    result = LeadInternal();

                    // handles the after action's meta action activation
                    ExecuteAfterActionMetaAction("Lead");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + (".OpportunityDossierFromScratchSupportViewSupport.Lead"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    //adds appropriate message to the user that the action failed
                    AddExecuteBeforeActionFailedMessage("Lead");

                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the logic for Lead action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult LeadInternal()
        {
            InitializeElements();
            //execution of internal view element actions
            InitializeViewActions();

            //returns appropriate view result based on scenario
            return View(ViewName, Model);
        }

        #endregion

        #region Company Action Methods

        /// <summary>
        /// The controller's Company action.
        /// </summary>
        /// <returns>View as ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Company()
        {
            // If Model == null it means that the user does not have the business object.
            if (Model == null)
                return CloseModal();

            // contains the result of the action
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.Company"))
            {
                // handles the before action's meta action activation
                if (ExecuteBeforeActionMetaAction("Company"))
                {
                    // Main action logic.
                    result = CompanyInternal();

                    // handles the after action's meta action activation
                    ExecuteAfterActionMetaAction("Company");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + (".OpportunityDossierFromScratchSupportViewSupport.Company"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    //adds appropriate message to the user that the action failed
                    AddExecuteBeforeActionFailedMessage("Company");

                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the logic for Company action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult CompanyInternal()
        {
            InitializeElements();
            //execution of internal view element actions
            InitializeViewActions();

            //returns appropriate view result based on scenario
            return View(ViewName, Model);
        }

        #endregion

        #region Category Action Methods

        /// <summary>
        /// The controller's Category action.
        /// </summary>
        /// <returns>View as ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Category()
        {
            // If Model == null it means that the user does not have the business object.
            if (Model == null)
                return CloseModal();

            // contains the result of the action
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.Category"))
            {
                // handles the before action's meta action activation
                if (ExecuteBeforeActionMetaAction("Category"))
                {
                    // Main action logic.
                    result = CategoryInternal();

                    // handles the after action's meta action activation
                    ExecuteAfterActionMetaAction("Category");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + (".OpportunityDossierFromScratchSupportViewSupport.Category"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    //adds appropriate message to the user that the action failed
                    AddExecuteBeforeActionFailedMessage("Category");

                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the logic for Category action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult CategoryInternal()
        {
            InitializeElements();
            //execution of internal view element actions
            InitializeViewActions();

            //returns appropriate view result based on scenario
            return View(ViewName, Model);
        }

        #endregion

        #region Search Methods

        /// <summary>
        /// The controller's SearchBusinessOperation action.
        /// </summary>
        /// <returns>View as ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SearchBusinessOperation(string inputString)
        {
            // The input is kept in a field so the bound-argument hook and the internal action can
            // both read it after model binding.
            _searchBusinessOperationInputString = inputString;

            // Bound arguments are pushed into the model and the context URL is refreshed only when
            // the model is stored between requests; otherwise the argument stays in the field.
            if (ModelStorageEnabled)
            {
                // This runs before the Model null check and before the credit check, so the model
                // is updated even when the action is later refused.
                ProcessSearchBusinessOperationBoundArguments();
                UpdateCurrentContextUrl();
            }

            // If Model == null it means that the user does not have the business object.
            if (Model == null)
                return CloseModal();

            // contains the result of the action
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.SearchBusinessOperation"))
            {
                // handles the before action's meta action activation
                if (ExecuteBeforeActionMetaAction("SearchBusinessOperation"))
                {
                    // Main action logic.
                    result = SearchBusinessOperationInternal();

                    // handles the after action's meta action activation
                    ExecuteAfterActionMetaAction("SearchBusinessOperation");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + (".OpportunityDossierFromScratchSupportViewSupport.SearchBusinessOperation"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    //adds appropriate message to the user that the action failed
                    AddExecuteBeforeActionFailedMessage("SearchBusinessOperation");

                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the logic for SearchBusinessOperation action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SearchBusinessOperationInternal()
        {
            InitializeElements();
            //execution of internal view element actions
            InitializeViewActions();

            //returns appropriate view result based on scenario
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty by default; derived controllers override this to copy the search input into the
        /// model.
        /// </summary>
        protected virtual void ProcessSearchBusinessOperationBoundArguments()
        {
        }

        /// <summary>
        /// The controller's SearchLead action.
        /// </summary>
        /// <returns>View as ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SearchLead(string inputString)
        {
            _searchLeadInputString = inputString;

            if (ModelStorageEnabled)
            {
                ProcessSearchLeadBoundArguments();
                UpdateCurrentContextUrl();
            }

            // If Model == null it means that the user does not have the business object.
            if (Model == null)
                return CloseModal();

            // contains the result of the action
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.SearchLead"))
            {
                // handles the before action's meta action activation
                if (ExecuteBeforeActionMetaAction("SearchLead"))
                {
                    // Main action logic.
                    result = SearchLeadInternal();

                    // handles the after action's meta action activation
                    ExecuteAfterActionMetaAction("SearchLead");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + (".OpportunityDossierFromScratchSupportViewSupport.SearchLead"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    //adds appropriate message to the user that the action failed
                    AddExecuteBeforeActionFailedMessage("SearchLead");

                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the logic for SearchLead action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SearchLeadInternal()
        {
            InitializeElements();
            //execution of internal view element actions
            InitializeViewActions();

            //returns appropriate view result based on scenario
            return View(ViewName, Model);
        }

        protected virtual void ProcessSearchLeadBoundArguments()
        {
        }

        /// <summary>
        /// The controller's SearchCompany action.
        /// </summary>
        /// <returns>View as ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SearchCompany(string inputString)
        {
            _searchCompanyInputString = inputString;

            if (ModelStorageEnabled)
            {
                ProcessSearchCompanyBoundArguments();
                UpdateCurrentContextUrl();
            }

            // If Model == null it means that the user does not have the business object.
            if (Model == null)
                return CloseModal();

            // contains the result of the action
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.SearchCompany"))
            {
                // handles the before action's meta action activation
                if (ExecuteBeforeActionMetaAction("SearchCompany"))
                {
                    // Main action logic.
                    result = SearchCompanyInternal();

                    // handles the after action's meta action activation
                    ExecuteAfterActionMetaAction("SearchCompany");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + (".OpportunityDossierFromScratchSupportViewSupport.SearchCompany"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    //adds appropriate message to the user that the action failed
                    AddExecuteBeforeActionFailedMessage("SearchCompany");

                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the logic for SearchCompany action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SearchCompanyInternal()
        {
            InitializeElements();
            //execution of internal view element actions
            InitializeViewActions();

            //returns appropriate view result based on scenario
            return View(ViewName, Model);
        }

        protected virtual void ProcessSearchCompanyBoundArguments()
        {
        }

        /// <summary>
        /// The controller's SearchCategory action.
        /// </summary>
        /// <returns>View as ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SearchCategory(string inputString)
        {
            _searchCategoryInputString = inputString;

            if (ModelStorageEnabled)
            {
                ProcessSearchCategoryBoundArguments();
                UpdateCurrentContextUrl();
            }

            // If Model == null it means that the user does not have the business object.
            if (Model == null)
                return CloseModal();

            // contains the result of the action
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.SearchCategory"))
            {
                // handles the before action's meta action activation
                if (ExecuteBeforeActionMetaAction("SearchCategory"))
                {
                    // Main action logic.
                    result = SearchCategoryInternal();

                    // handles the after action's meta action activation
                    ExecuteAfterActionMetaAction("SearchCategory");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + (".OpportunityDossierFromScratchSupportViewSupport.SearchCategory"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    //adds appropriate message to the user that the action failed
                    AddExecuteBeforeActionFailedMessage("SearchCategory");

                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the logic for SearchCategory action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SearchCategoryInternal()
        {
            InitializeElements();
            //execution of internal view element actions
            InitializeViewActions();

            //returns appropriate view result based on scenario
            return View(ViewName, Model);
        }

        protected virtual void ProcessSearchCategoryBoundArguments()
        {
        }
        #endregion
        #region Select Methods

        /// <summary>
        /// The controller's SelectBusinessOperation action.
        /// </summary>
        /// <returns>View as ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectBusinessOperation(string name, Int64? id)
        {
            // Both the name and the id are captured; id is nullable, so a null id clears the
            // selected business operation in the model.
            _selectBusinessOperationName = name;
            _selectBusinessOperationId = id;
            // The selection is written to the model before credits and hooks are checked, so a
            // refused action still leaves the new selection in the stored model.
            if (ModelStorageEnabled)
            {
                if (Model != null)
                    ProcessSelectBusinessOperationBoundArguments();
                UpdateCurrentContextUrl();
            }

            // If Model == null it means that the user does not have the business object.
            if (Model == null)
                return CloseModal();

            // contains the result of the action
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.SelectBusinessOperation"))
            {
                // handles the before action's meta action activation
                if (ExecuteBeforeActionMetaAction("SelectBusinessOperation"))
                {
                    // Main action logic.
                    result = SelectBusinessOperationInternal();

                    // handles the after action's meta action activation
                    ExecuteAfterActionMetaAction("SelectBusinessOperation");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + (".OpportunityDossierFromScratchSupportViewSupport.SelectBusinessOperation"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    //adds appropriate message to the user that the action failed
                    AddExecuteBeforeActionFailedMessage("SelectBusinessOperation");

                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the logic for SelectBusinessOperation action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SelectBusinessOperationInternal()
        {
            InitializeElements();
            //execution of internal view element actions
            InitializeViewActions();

            //returns appropriate view result based on scenario
            return View(ViewName, Model);
        }

        protected virtual void ProcessSelectBusinessOperationBoundArguments()
        {
            // Name and id are written as a pair so the displayed name always matches the stored
            // id.
            Model.OpportunityDossierBusinessOperationName.Value = _selectBusinessOperationName;
            Model.OpportunityDossierBusinessOperationId.Value = _selectBusinessOperationId;
        }

        /// <summary>
        /// The controller's SelectLead action.
        /// </summary>
        /// <returns>View as ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectLead(string title, Int64? id)
        {
            _selectLeadTitle = title;
            _selectLeadId = id;
            if (ModelStorageEnabled)
            {
                if (Model != null)
                    ProcessSelectLeadBoundArguments();
                UpdateCurrentContextUrl();
            }

            // If Model == null it means that the user does not have the business object.
            if (Model == null)
                return CloseModal();

            // contains the result of the action
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.SelectLead"))
            {
                // handles the before action's meta action activation
                if (ExecuteBeforeActionMetaAction("SelectLead"))
                {
                    // Main action logic.
                    result = SelectLeadInternal();

                    // handles the after action's meta action activation
                    ExecuteAfterActionMetaAction("SelectLead");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + (".OpportunityDossierFromScratchSupportViewSupport.SelectLead"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    //adds appropriate message to the user that the action failed
                    AddExecuteBeforeActionFailedMessage("SelectLead");

                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the logic for SelectLead action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SelectLeadInternal()
        {
            InitializeElements();
            //execution of internal view element actions
            InitializeViewActions();

            //returns appropriate view result based on scenario
            return View(ViewName, Model);
        }

        protected virtual void ProcessSelectLeadBoundArguments()
        {
            // Title and id are written as a pair; a null id clears the selected lead.
            Model.OpportunityDossierLeadTitle.Value = _selectLeadTitle;
            Model.OpportunityDossierLeadId.Value = _selectLeadId;
        }

        /// <summary>
        /// The controller's SelectCompany action.
        /// </summary>
        /// <returns>View as ActionResult.</returns>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult SelectCompany(string name, string code)
        {
            // A company is identified by code rather than a numeric id, unlike business operations
            // and leads.
            _selectCompanyName = name;
            _selectCompanyCode = code;
            if (ModelStorageEnabled)
            {
                if (Model != null)
                    ProcessSelectCompanyBoundArguments();
                UpdateCurrentContextUrl();
            }

            // If Model == null it means that the user does not have the business object.
            if (Model == null)
                return CloseModal();

            // contains the result of the action
            ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.SelectCompany"))
            {
                // handles the before action's meta action activation
                if (ExecuteBeforeActionMetaAction("SelectCompany"))
                {
                    // Main action logic.
                    result = SelectCompanyInternal();

                    // handles the after action's meta action activation
                    ExecuteAfterActionMetaAction("SelectCompany");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + (".OpportunityDossierFromScratchSupportViewSupport.SelectCompany"), CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    //adds appropriate message to the user that the action failed
                    AddExecuteBeforeActionFailedMessage("SelectCompany");

                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(Request))
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Contains the logic for SelectCompany action.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult SelectCompanyInternal()
        {
            InitializeElements();
            //execution of internal view element actions
            InitializeViewActions();

            //returns appropriate view result based on scenario
            return View(ViewName, Model);
        }

        protected virtual void ProcessSelectCompanyBoundArguments()
        {
            // The name goes on the view model, while the code is written onto the dossier itself
            // through its generated base type, because ContractingEntityCode is reached there.
            Model.OpportunityDossierContractingCompanyName.Value = _selectCompanyName;
            ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.OpportunityDossierModelGenerated)Model.OpportunityDossier.Value).ContractingEntityCode.Value = _selectCompanyCode;
        }
        #endregion
    }
}
