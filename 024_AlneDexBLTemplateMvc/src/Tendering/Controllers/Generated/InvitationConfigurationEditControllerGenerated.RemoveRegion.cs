namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Contracts = AlneDex.BLTemplate.Services.Contracts.Tendering;

    /// <summary>
    /// Screen for managing the configurations for invitations to a business line.
    /// </summary>
	public abstract partial class InvitationConfigurationEditControllerGenerated : ProcedureDocumentControllerBase<InvitationConfigurationEditModel>
    {
		// This is the removeRegionAction action
		//
		// Screen information:
		// Screen code: InvitationConfigurationEdit_BL
		// Internal name: InvitationConfigurationEdit
		// Screen label: Manage configurations for invitations to Business Line
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RemoveRegion()
		{
			ActionResult result = new EmptyResult();
			// The order is credit check, then the before-action meta action, then the action body.
			// Credits are charged only when the after-action step leaves the action marked
			// successful.
			if (HasCreditsToPerformAction("InvitationConfigurationEdit.RemoveRegion"))
			{
                if (ExecuteBeforeActionMetaAction("RemoveRegion"))
                {
                    result = RemoveRegionInternal();
					// The after-action hook runs before success is checked, so anything it does
					// can still affect whether credits are charged.
					ExecuteAfterActionMetaAction("RemoveRegion");

    				if(IsActionSuccesful())
	   				{
						// The credit key is the screen code followed by the screen and action
						// names, and it must match the key used by HasCreditsToPerformAction.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".InvitationConfigurationEdit.RemoveRegion", "InvitationConfigurationEdit", "BusinessLine");
					}
                }
                else
                {
					AddExecuteBeforeActionFailedMessage("RemoveRegion");
    				// On AJAX requests the EmptyResult is returned and the queued message is the
    				// only response; full requests instead redraw the screen with the message.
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

				// On failure paths only InitializeElements runs, not InitializeViewActions, so the
				// redrawn view has no refreshed view actions.
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Internal logic for RemoveRegion, this logic was moved for allowing unit testing of action methods.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult RemoveRegionInternal()
		{
            // Elements are initialized before view actions, so view actions are built against the
            // populated elements.
            InitializeElements();
		    
            InitializeViewActions();

		    // return a normal view result using the model data
			return View(ViewName, Model);
		}

		// This is the filterSuppliersAction action
		//
		// Screen information:
		// Screen code: InvitationConfigurationEdit_BL
		// Internal name: InvitationConfigurationEdit
		// Screen label: Manage configurations for invitations to Business Line
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult FilterSuppliers(string supplierFilterText)
		{
			// The argument is stored in a field before anything else, because
			// ProcessFilterSuppliersBoundArguments reads it from there rather than from a
			// parameter.
			_filterSuppliersSupplierFilterText = supplierFilterText;
			// The bound filter text is copied into the stored model and the context URL is updated
			// only when model storage is on. This happens before the credit check, so it takes
			// effect even if the action is refused for lack of credits.
			if (ModelStorageEnabled)
			{
				ProcessFilterSuppliersBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("InvitationConfigurationEdit.FilterSuppliers"))
			{
                if (ExecuteBeforeActionMetaAction("FilterSuppliers"))
                {
                    result = FilterSuppliersInternal();
					ExecuteAfterActionMetaAction("FilterSuppliers");

    				if(IsActionSuccesful())
	   				{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".InvitationConfigurationEdit.FilterSuppliers", "InvitationConfigurationEdit", "BusinessLine");
					}
                }
                else
                {
					AddExecuteBeforeActionFailedMessage("FilterSuppliers");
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
		/// Internal logic for FilterSuppliers, this logic was moved for allowing unit testing of action methods.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult FilterSuppliersInternal()
		{
            InitializeElements();
		    
            InitializeViewActions();

		    // return a normal view result using the model data
			return View(ViewName, Model);
		}

		protected virtual void ProcessFilterSuppliersBoundArguments()
		{
		    // This assumes Model and SupplierFilterText are already populated when storage is
		    // enabled.
		    Model.SupplierFilterText.Value = _filterSuppliersSupplierFilterText;
		}

		// This is the onLocationSelectedAction action
		//
		// Screen information:
		// Screen code: InvitationConfigurationEdit_BL
		// Internal name: InvitationConfigurationEdit
		// Screen label: Manage configurations for invitations to Business Line
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnLocationSelected(string popupModelKey)
		{
			// The popup key is stored in a field for subclasses.
			// ProcessOnLocationSelectedBoundArguments is empty here and copies nothing into the
			// model.
			_onLocationSelectedPopupModelKey = popupModelKey;
			if (ModelStorageEnabled)
			{
				ProcessOnLocationSelectedBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("InvitationConfigurationEdit.OnLocationSelected"))
			{
                if (ExecuteBeforeActionMetaAction("OnLocationSelected"))
                {
                    result = OnLocationSelectedInternal();
					ExecuteAfterActionMetaAction("OnLocationSelected");

    				if(IsActionSuccesful())
	   				{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".InvitationConfigurationEdit.OnLocationSelected", "InvitationConfigurationEdit", "BusinessLine");
					}
                }
                else
                {
					AddExecuteBeforeActionFailedMessage("OnLocationSelected");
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
		/// Internal logic for OnLocationSelected, this logic was moved for allowing unit testing of action methods.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult OnLocationSelectedInternal()
		{
            InitializeElements();
		    
            InitializeViewActions();

		    // return a normal view result using the model data
			return View(ViewName, Model);
		}

		protected virtual void ProcessOnLocationSelectedBoundArguments()
		{
		}

		// This is the onCategorySelectedAction action
		//
		// Screen information:
		// Screen code: InvitationConfigurationEdit_BL
		// Internal name: InvitationConfigurationEdit
		// Screen label: Manage configurations for invitations to Business Line
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnCategorySelected(string popupModelKey)
		{
			// The popup key is stored in a field for subclasses.
			// ProcessOnCategorySelectedBoundArguments is empty here, so only
			// UpdateCurrentContextUrl has any effect.
			_onCategorySelectedPopupModelKey = popupModelKey;
			if (ModelStorageEnabled)
			{
				ProcessOnCategorySelectedBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("InvitationConfigurationEdit.OnCategorySelected"))
			{
                if (ExecuteBeforeActionMetaAction("OnCategorySelected"))
                {
                    result = OnCategorySelectedInternal();
					ExecuteAfterActionMetaAction("OnCategorySelected");

    				if(IsActionSuccesful())
	   				{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".InvitationConfigurationEdit.OnCategorySelected", "InvitationConfigurationEdit", "BusinessLine");
					}
                }
                else
                {
					AddExecuteBeforeActionFailedMessage("OnCategorySelected");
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
		/// Internal logic for OnCategorySelected, this logic was moved for allowing unit testing of action methods.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult OnCategorySelectedInternal()
		{
            InitializeElements();
		    
            InitializeViewActions();

		    // return a normal view result using the model data
			return View(ViewName, Model);
		}

		protected virtual void ProcessOnCategorySelectedBoundArguments()
		{
		}

		// This is the goToPageAction based action.
		//
		// Screen information:
		// Screen code: InvitationConfigurationEdit_BL
		// Internal name: InvitationConfigurationEdit
		// Screen label: Manage configurations for invitations to Business Line
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult SelectedSuppliersGoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditPerspectiveEnum> currentPerspective, System.Nullable<AlneDex.BLTemplate.Mvc.Tendering.Models.InvitationConfigurationEditInitActionEnum> currentInitAction, string grdInvitationsSelection)
		{
			// The grid selection is applied to the model before the null check below, so this line
			// relies on Model already being available when the action runs.
			Model.InvitedPartiesIdsToRemove.SetValueFromSelectionList(ParseGridSelection(grdInvitationsSelection));
			// The model is rebuilt here only when model storage is off and no model exists. The
			// perspective from the request is kept so initialization rebuilds the same view, and
			// the service init call is skipped.
			if (!ModelStorageEnabled && Model == null)
			{
				_currentPerspective = currentPerspective;
				// This flag makes InitModelInternal skip the tendering service round trip, so
				// paging does not reload the model from the server.
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}

            // Unlike the other actions, paging performs no credit check, no meta actions and no
            // credit charge.
            return SelectedSuppliersGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		// This is the orderByAction based action.
        // It is expected to be of type AcceptVerbs(HttpVerbs.Get).
		//
		// Screen information:
		// Screen code: InvitationConfigurationEdit_BL
		// Internal name: InvitationConfigurationEdit
		// Screen label: Manage configurations for invitations to Business Line
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectedSuppliersOrderBy(string columnId, string sort, string grdInvitationsSelection)
		{
            // Sorting also bypasses the credit check and the meta actions, and the grid selection
            // is passed through to the internal method without being parsed.
            return SelectedSuppliersOrderByInternal(columnId, sort, grdInvitationsSelection);
		}

		/// <summary>
		/// Internal logic for SelectedSuppliersOrderBy.
		/// </summary>
		/// <returns></returns>
		protected virtual ActionResult SelectedSuppliersOrderByInternal(string columnId, string sort, string grdInvitationsSelection)
		{
			// Nothing is rendered by default, so any sorting behaviour must come from an override.
			return new EmptyResult();
		}

        /// <summary>
        /// Initializes the screen's model with the data
        /// returned by the tendering service.
        /// </summary>
        protected override void InitModelInternal()
        {
			// When AvoidCallingInitTransaction is set, nothing is loaded and the model keeps
			// whatever state it already has.
			if (!AvoidCallingInitTransaction)
			{
                #region ServerServiceResponseInit
				InitInvitationConfigurationEditModelResponseMessage response = null;
				// The client is disposed at the end of the using block, so the response is
				// captured in a variable outside it and applied to the model only after the call
				// has finished.
				using (TenderingServiceClient tenderingServiceClient = new TenderingServiceClient())
				{
					InitInvitationConfigurationEditModelRequestMessage request = new InitInvitationConfigurationEditModelRequestMessage(CurrentUserContext);

					// Subclasses add their own request fields here, after the user context has
					// been set on the request.
					FillInitModelRequestMessage(request);

					response = tenderingServiceClient.InitInvitationConfigurationEditModel(request);
				}
	            #endregion
				// FillModel runs even if the service returned no data. CurrentPageName is set
				// afterwards so that a value filled from the response cannot overwrite the screen
				// label.
				FillModel(response);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "InvitationConfigurationEdit"));
			}
        }
    }
} // AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
