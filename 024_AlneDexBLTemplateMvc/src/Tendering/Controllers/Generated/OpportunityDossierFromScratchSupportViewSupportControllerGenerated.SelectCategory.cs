using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base controller partial class for support view support controller OpportunityDossierFromScratchSupport.
    /// </summary>
    public abstract partial class OpportunityDossierFromScratchSupportViewSupportControllerGenerated : BusinessLineSupportControllerBase<OpportunityDossierFromScratchModel>
    {
		#region Action <SelectCategory> of control <CategorySearchBox>

		/// <summary>
		/// Management of method SelectCategory.
		/// </summary>
        /// <param name="inputText">Route, query or form (on post) argument for action SelectCategory of control CategorySearchBox.</param>
		/// <returns>Action result.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SelectCategory(string inputText)
		{
            // Kept in a field, not passed on, so the bound-argument hook and
            // SelectCategoryInternal can read the typed text after this point.
            _selectCategoryInputText = inputText;
            if (ModelStorageEnabled)
            {
                // Runs only when model storage is on; an override here sees the restored model
                // before the null check below.
                ProcessSelectCategoryBoundArguments();
                UpdateCurrentContextUrl();
            }
            // With no model there is nothing to render, so the modal is closed and no credit check
            // or charge takes place.
            if (this.Model == null)
            {
                return this.CloseModal();
            }

            ActionResult result = new EmptyResult();

            // Credits are checked with the bare view and action key, but charged below under a key
            // prefixed with ScreenCode; both strings have to stay in step with the credit
            // configuration.
            if (this.HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.SelectCategory"))
            {
                // The after meta action and the credit charge run only when this before meta
                // action returns true.
                if (ExecuteBeforeActionMetaAction("SelectCategory"))
                {
                    result = SelectCategoryInternal();
                    // Runs after the internal action whatever it returned, and before success is
                    // checked, so it can still affect IsActionSuccesful.
                    ExecuteAfterActionMetaAction("SelectCategory");

                    // Credits are charged only after a successful action; a failed action costs
                    // nothing even though the check above passed.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierFromScratchSupportViewSupport.SelectCategory", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SelectCategory");

                    // An AJAX caller gets the EmptyResult and only the added message; a full post
                    // re-renders the view so the message can be shown.
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
		}

		/// <summary>
		/// Process SelectCategory internal actions.
		/// </summary>
		/// <returns>Action result.</returns>
		protected virtual ActionResult SelectCategoryInternal()
		{
            // Elements are initialized before view actions; the view is rendered again with the
            // same model.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
		}

        /// <summary>
        /// Process any additional bound argument to SelectCategory.
        /// </summary>
        protected virtual void ProcessSelectCategoryBoundArguments()
        {
        }
		
		#endregion
		
		#region Action <Cancel> of view <OpportunityDossierFromScratchSupportViewSupport>

		/// <summary>
		/// Management of method Cancel.
		/// </summary>
		/// <returns>Action result.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Cancel()
		{
            // Same flow as SelectCategory, but there are no bound arguments and no context URL
            // update before the model check.
            if (this.Model == null)
            {
                return this.CloseModal();
            }

            ActionResult result = new EmptyResult();

            if (this.HasCreditsToPerformAction("OpportunityDossierFromScratchSupportViewSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OpportunityDossierFromScratchSupportViewSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");

                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
		}

		/// <summary>
		/// Process Cancel internal actions.
		/// </summary>
		/// <returns>Action result.</returns>
		protected virtual ActionResult CancelInternal()
		{
            // A cancel that passes the credit and before checks just closes the modal, and is then
            // charged like any other successful action.
            return this.CloseModal();
		}
		
		#endregion
		
		#region Action <GoToPage> of control <BusinessOperation>

		/// <summary>
		/// Manages the GoToPage method.
		/// </summary>
		/// <param name="startIdx">Start index.</param>
		/// <param name="endIdx">End index</param>
		/// <param name="pageNumber">Page number.</param>
		/// <param name="currentInitAction">Action that invoked current view.</param>
		/// <returns>Action result.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult BusinessOperationGoToPage(int startIdx, int endIdx, int pageNumber, OpportunityDossierFromScratchInitActionEnum? currentInitAction)
		{
			// When model storage is on, the model is expected to be restored already, so nothing
			// is built here.
			if (!ModelStorageEnabled)
			{
				if (this.Model == null)
				{
                    // Set before InitializeModel so that rebuilding the model for a page change
                    // does not run the init transaction again.
                    this.AvoidCallingInitTransaction = true;
                    this.InitializeModel();
				}
			}

			// currentInitAction is accepted for routing but not passed on; only the three index
			// values reach the internal method.
			return BusinessOperationGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		#endregion
		
		#region Action <OrderBy> of control <BusinessOperation>

		/// <summary>
		/// Manages the BusinessOperationOrderBy method.
		/// </summary>
		/// <param name="columnId">Identifier of the column.</param>
		/// <param name="sort">Type of sort.</param>
		/// <returns>Action result.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult BusinessOperationOrderBy(string columnId, string sort)
		{
			// Sorting has no model, credit or meta-action handling here; anything of that kind
			// belongs in the override.
			return BusinessOperationOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// BusinessOperationOrderByInternal method for the child class implementation.
		/// </summary>
		/// <param name="columnId">Identifier of the column.</param>
		/// <param name="sort">Type of sort.</param>
		/// <returns>Action result.</returns>
		protected virtual ActionResult BusinessOperationOrderByInternal(string columnId, string sort)
		{
			// The default does nothing, so a sort request does nothing unless a derived class
			// overrides this.
			return new EmptyResult();
		}

		#endregion
		
		#region Action <GoToPage> of control <Lead>

		/// <summary>
		/// Manages the GoToPage method.
		/// </summary>
		/// <param name="startIdx">Start index.</param>
		/// <param name="endIdx">End index</param>
		/// <param name="pageNumber">Page number.</param>
		/// <param name="currentInitAction">Action that invoked current view.</param>
		/// <returns>Action result.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult LeadGoToPage(int startIdx, int endIdx, int pageNumber, OpportunityDossierFromScratchInitActionEnum? currentInitAction)
		{
			// Same model rebuild as BusinessOperationGoToPage: only when storage is off and no
			// model exists.
			if (!ModelStorageEnabled)
			{
				if (this.Model == null)
				{
                    this.AvoidCallingInitTransaction = true;
                    this.InitializeModel();
				}
			}

			return LeadGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		#endregion
		
		#region Action <OrderBy> of control <Lead>

		/// <summary>
		/// Manages the LeadOrderBy method.
		/// </summary>
		/// <param name="columnId">Identifier of the column.</param>
		/// <param name="sort">Type of sort.</param>
		/// <returns>Action result.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult LeadOrderBy(string columnId, string sort)
		{
			// Passes straight to the override point, as BusinessOperationOrderBy does.
			return LeadOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// LeadOrderByInternal method for the child class implementation.
		/// </summary>
		/// <param name="columnId">Identifier of the column.</param>
		/// <param name="sort">Type of sort.</param>
		/// <returns>Action result.</returns>
		protected virtual ActionResult LeadOrderByInternal(string columnId, string sort)
		{
			// The default returns an empty result; the Lead list stays unsorted unless this is
			// overridden.
			return new EmptyResult();
		}

		#endregion
		
		#region Action <GoToPage> of control <Company>

		/// <summary>
		/// Manages the GoToPage method.
		/// </summary>
		/// <param name="startIdx">Start index.</param>
		/// <param name="endIdx">End index</param>
		/// <param name="pageNumber">Page number.</param>
		/// <param name="currentInitAction">Action that invoked current view.</param>
		/// <returns>Action result.</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CompanyGoToPage(int startIdx, int endIdx, int pageNumber, OpportunityDossierFromScratchInitActionEnum? currentInitAction)
		{
			// Same model rebuild as the other GoToPage actions, again without the init
			// transaction.
			if (!ModelStorageEnabled)
			{
				if (this.Model == null)
				{
                    this.AvoidCallingInitTransaction = true;
                    this.InitializeModel();
				}
			}

			return CompanyGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		#endregion
		
		#region Action <OrderBy> of control <Company>

		/// <summary>
		/// Manages the CompanyOrderBy method.
		/// </summary>
		/// <param name="columnId">Identifier of the column.</param>
		/// <param name="sort">Type of sort.</param>
		/// <returns>Action result.</returns>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult CompanyOrderBy(string columnId, string sort)
		{
			// Passes straight to the override point, as the other OrderBy actions do.
			return CompanyOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// CompanyOrderByInternal method for the child class implementation.
		/// </summary>
		/// <param name="columnId">Identifier of the column.</param>
		/// <param name="sort">Type of sort.</param>
		/// <returns>Action result.</returns>
		protected virtual ActionResult CompanyOrderByInternal(string columnId, string sort)
		{
			// The default returns an empty result; the Company list stays unsorted unless this is
			// overridden.
			return new EmptyResult();
		}

		#endregion

        #region Controller props

        /// <summary>
        /// Gets a value indicating if the controller is a support view's support controller.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                // Always true for this controller, which marks it as the support controller of a
                // support view to the base class.
                return true;
            }
        }
        #endregion
    }
}
