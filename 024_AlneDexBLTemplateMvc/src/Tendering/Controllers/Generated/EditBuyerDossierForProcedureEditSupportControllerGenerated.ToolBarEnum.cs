/*
 * Serves three GET actions of a support screen for editing a buyer dossier, plus helpers that read
 * values from the screen's model. Each action stores its argument in a field. When model storage
 * is enabled, it then runs an overridable argument hook and updates the context URL. After that it
 * hands its Internal method to ExecuteBoundAction. That method checks the model, the credits and
 * the before-action meta action, runs the action, runs the after-action meta action, and records
 * credit use on success.
 */
using System;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	///	Represents generated controller base for '_Screens.Tendering.EditBuyerDossierForProcedureEditSupport' screen
	/// </summary>
	public abstract partial class EditBuyerDossierForProcedureEditSupportControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
        /// <summary>
        /// Toolbar items of the screen; GetSelectedToolBarItem returns one of these or null.
        /// </summary>
        protected enum ToolBarEnum
        {
            SaveCurrentDossierTop = 0,
            CloseEdit = 1
        }

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult GetBusinessOperations(string inputText)
		{
			// The argument is kept in a field because the hook and the Internal method take no
			// parameters and can only reach it this way.
			_getBusinessOperationsInputText = inputText;
			// Without model storage the hook and URL update are skipped and the action runs
			// directly.
			if (ModelStorageEnabled)
			{
				ProcessGetBusinessOperationsBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			return ExecuteBoundAction("GetBusinessOperations", GetBusinessOperationsInternal);
		}

		/// <summary>
		/// Elements and view actions are initialised before rendering so the view receives them
		/// along with the current Model.
		/// </summary>
		protected virtual ActionResult GetBusinessOperationsInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty by default; an override can apply the stored input text to the model before the
		/// action runs.
		/// </summary>
		protected virtual void ProcessGetBusinessOperationsBoundArguments()
		{
		}

		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshOperationLookup(string popUpModelKey)
		{
			_refreshOperationLookupPopUpModelKey = popUpModelKey;
			if (ModelStorageEnabled)
			{
				ProcessRefreshOperationLookupBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			return ExecuteBoundAction("RefreshOperationLookup", RefreshOperationLookupInternal);
		}

		protected virtual ActionResult RefreshOperationLookupInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessRefreshOperationLookupBoundArguments()
		{
		}

		/// <summary>
		/// A null teamId is stored unchanged, so the hook and action must handle the no-team case.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult UpdateTeam(long? teamId)
		{
			_updateTeamTeamId = teamId;
			if (ModelStorageEnabled)
			{
				ProcessUpdateTeamBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			return ExecuteBoundAction("UpdateTeam", UpdateTeamInternal);
		}

		protected virtual ActionResult UpdateTeamInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessUpdateTeamBoundArguments()
		{
		}

		/// <summary>
		/// Runs a bound action after checking the model, the action credits and the before-action meta action
		/// </summary>
		private ActionResult ExecuteBoundAction(string actionName, Func<ActionResult> performAction)
		{
			// With no model the modal is closed and no credit check or meta action runs.
			if (Model == null)
				return CloseModal();

			ActionResult result = new EmptyResult();
			// For example, the action name "UpdateTeam" gives CONTROLLER_NAME + ".UpdateTeam", and
			// the credit record later prefixes it with ScreenCode and a dot.
			string actionCode = CONTROLLER_NAME + "." + actionName;
			if (HasCreditsToPerformAction(actionCode))
			{
				if (this.ExecuteBeforeActionMetaAction(actionName))
				{
					result = performAction();
					// The after-action meta action runs whatever the action returned; credits are
					// recorded only if IsActionSuccesful reports success.
					this.ExecuteAfterActionMetaAction(actionName);
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + actionCode, CONTROLLER_NAME, "BusinessLine");
					return result;
				}
				// The failure message is added and control falls through to the re-render below.
				AddExecuteBeforeActionFailedMessage(actionName);
			}
			else
			{
				AddCreditsInsufficientMessage();
			}

			// On a failed check an AJAX request gets an EmptyResult with the messages added, while
			// a normal request re-renders the view with elements but without
			// InitializeViewActions.
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				result = View(ViewName, Model);
			}
			return result;
		}

		public override bool IsSupportController 
		{ 
			// Always true for this controller.
			get { return true; } 
		}

		/// <param name="modelAttributePath">Relative model attribute path</param>
		/// <param name="searchInsideIncludes">Specifies if also the includes should be searched</param>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object modelAttribute = null;
			// Paths not listed return null, as do optional parts without a value; the `as INode`
			// cast also yields null for values that are not nodes.
			switch (modelAttributePath)
			{
				case "Model_EProcurementProfile":
					modelAttribute = Model.EProcurementProfile;
					break;
				case "Model_CurrentDossier_Reference":
					if(Model.CurrentDossier.HasValue)
						modelAttribute = Model.CurrentDossier.Value.Reference;
					break;
				case "Model_CurrentDossier_Name":
					if(Model.CurrentDossier.HasValue)
						modelAttribute = Model.CurrentDossier.Value.Name;
					break;
				case "Model_CurrentDossier_OperationId":
					if(Model.CurrentDossier.HasValue)
						modelAttribute = Model.CurrentDossier.Value.OperationId;
					break;
				case "Model_BusinessOperationName":
					modelAttribute = Model.BusinessOperationName;
					break;
				case "Model_CurrentDossier_Team_Name":
					// Both the dossier and its team must hold values before the team name is read.
					if(Model.CurrentDossier.HasValue && Model.CurrentDossier.Value.Team.HasValue)
						modelAttribute = Model.CurrentDossier.Value.Team.Value.Name;
					break;
				case "Model_DossierTeam_Id":
					if (Model.DossierTeam.HasValue)
					{
						modelAttribute = Model.DossierTeam.Value.Id;
					}
					break;
			}
			return modelAttribute as INode;
		}

		protected EditBuyerDossierForProcedureEditSupportControllerGenerated()
		{
		}

		/// <summary>
		/// Precondition: Model.DossierTeam must hold a value, since Value is read without a check.
		/// </summary>
		private INode GetDossierTeamId()
		{
			return Model.DossierTeam.Value.Id;
		}

		private MVCViewOption CreateTeamOption(ProcedureTeamModelValueNode item)
		{
			// The option is selected only when the dossier team id is set and equals the item's
			// id; item.Value.Id must be set.
			return new MVCViewOption { Text = item.Value.Name, Value = item.Value.Id, Selected = (Model.DossierTeam.Value.Id.HasValue && Model.DossierTeam.Value.Id.Value.Equals(item.Value.Id.Value)) };
		}

		private MVCViewElement GetTeamSelectElement()
		{
			return _selTeamSelectModal;
		}

		private ToolBarEnum? GetSelectedToolBarItem()
		{
			return GetToolBarSelectedItem();
		}

		/// <summary>
		/// The wrapper holds only folderLabel.
		/// </summary>
		private static IValueWrapper<string> CreateFolderLabel(string folderName, string folderLabel)
		{
			return new StringValueWrapper(folderLabel);
		}
	}
}
