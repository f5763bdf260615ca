/*
 * Controller actions for a pop-up support screen over an opportunity dossier work area model, each
 * of them running one fixed pipeline. Some actions first store their argument in a field and, when
 * model storage is enabled, run a bound-argument hook and refresh the context URL, after which a
 * missing Model closes the pop-up. Next the action checks credits, runs the before meta action,
 * calls its virtual Internal method, runs the after meta action and, on success, records a credit
 * view. A refusal adds a message and re-renders the view only for non-Ajax requests, so Ajax
 * callers get an EmptyResult. Derived classes change behaviour through the virtual Internal and
 * Process hooks.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
	using Fenlalio.CommonLibrary.Common;
	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcBase.Repositories;
	using Fenlalio.CommonLibrary.Common.Enumerations;
	using Fenlalio.CommonLibrary.Common.Constants;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MetaModels.Enumerations;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.ActionResults;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Logging;
	using Fenlalio.CommonLibrary.MvcBase.Notifications;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcBase.Menu;
	using Fenlalio.CommonLibrary.MvcBase.Archive;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
	using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
	using Fenlalio.CommonLibrary.MvcBase.Questionnaires;
	
	using Fenlalio.ReferenceData.Mvc.Client;

	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.References.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;

    /// <summary>
    /// In order to be inherited from Mvc DataSheet
    /// Implementation of ChangeMainInfo_DeprecatedSupport
	/// Id - c9da0440a27fb6012e8bcea39f01cdc1
    /// </summary>
    abstract public partial class ChangeMainInfo_DeprecatedSupportControllerGenerated: AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<OpportunityDossierWorkAreaModel>
    {
		/// <summary>
		/// Replaces each listed model attribute with a new empty value; only SelectedDocsIds also
		/// has its child nodes initialized, while CurrentContractNotice and CurrentDetails get
		/// plain new model instances.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.SelectedDocsIds.Value = new NodeBase<StringValueNode>();
			Model.SelectedDocsIds.Value.InitializeChildNodes();
			Model.Clarifications.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			Model.ErrorsAndOmissions.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			Model.Objections.Value = new NodeBase<GetMessagesByMessageBoxAddressQueryResultSetModelValueNode>();
			Model.CurrentContractNotice.Value = new ContractNoticeRefModel();
			Model.CurrentDetails.Value = new WallDetailsModel();
		}
        
        /// <summary>
        /// Update the supported model and return to main DataSheet
        /// </summary>
        public ActionResult Update(FormCollection frmData)
        {
			// Only without model storage is a fresh model built; with storage, a missing Model
			// closes the pop-up as the other actions do.
			if (Model == null && !ModelStorageEnabled)
			{
				InitializeModel();
			}
			if (Model == null)
			{
				return CloseModal();
			}

			// Posted form values go into the model's value nodes before any credit or meta-action
			// check, so a refused update still re-renders the view with the posted values in
			// Model.
			UpdateValueNodes(frmData);
        
            // Runs after the value nodes are filled; its body is empty, so this step changes
            // nothing here.
            SupportMainFormUpdateReferenceDataVersionNorm();
			// Stays an EmptyResult when a check fails on an Ajax request, because only the
			// non-Ajax branches replace it.
			ActionResult result = new EmptyResult();
			
			// The credit check uses the key without a prefix, while the credit recorded on success
			// puts ScreenCode in front; with ScreenCode "S" the recorded key is
			// "S.ChangeMainInfo_DeprecatedSupport.Update".
			if (HasCreditsToPerformAction(@"ChangeMainInfo_DeprecatedSupport.Update"))
			{
				if (ExecuteBeforeActionMetaAction(@"Update"))
				{
					result = UpdateInternal(frmData);
					// Runs after UpdateInternal whatever that returned; only the credit view below
					// depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction(@"Update");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".ChangeMainInfo_DeprecatedSupport.Update", CONTROLLER_NAME, @"BusinessLine");
					}
				}
				else
				{
					// A false before meta action skips both UpdateInternal and the after meta
					// action, and no credit is recorded.
					AddExecuteBeforeActionFailedMessage(@"Update");

					if (!Request.IsAjaxRequest())
					{
						// Refusal paths call InitializeElements but not InitializeViewActions
						// before rendering the view.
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
        /// Custom logic - description in custom file
        /// </summary>
        protected virtual ActionResult UpdateInternal(FormCollection frmData)
        {
			// The default update renders the same view again, calling InitializeElements without
			// InitializeViewActions, unlike the Internal defaults of the other actions.
			InitializeElements();
            return View(ViewName, Model);
		}

		/// <summary>
        /// Fill oportunity dossier work area model with supported entity form data
        /// </summary>
        /// <param name="frmData">Form data</param>
        public virtual void FillModelWithSupportMainFormFormData(FormCollection frmData)
		{
		}
		
		private void SupportMainFormUpdateReferenceDataVersionNorm()
		{
		}
		
		private void SupportMainFormExtensibleAttributesUpdate()
		{
		}
		
	    /// <summary>
        /// Initializes the model.
		/// Default model (Edit entity by id action) 
		/// Can be overriden in a partial .cs file
        /// </summary>
		[HttpGet]
		public ActionResult Edit()
		{
			// Edit does not handle model storage, so a null Model here goes straight to CloseModal
			// without an attempt to build one.
			if (Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction(@"ChangeMainInfo_DeprecatedSupport.Edit"))
			{
				if (ExecuteBeforeActionMetaAction(@"Edit"))
				{
					result = EditInternal();
					ExecuteAfterActionMetaAction(@"Edit");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".ChangeMainInfo_DeprecatedSupport.Edit", CONTROLLER_NAME, @"BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"Edit");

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
        /// Custom logic - description in custom file
        /// </summary>
        protected virtual ActionResult EditInternal()
		{
			// Elements are prepared, then view actions, then the view is rendered;
			// GetAvailableCompanies and both replying-authority handlers use the same three steps
			// as their defaults.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

	    /// <summary>
        /// Initializes the model.
		/// Get available companies 
		/// Can be overriden in a partial .cs file
        /// </summary>
		[HttpGet]
		public ActionResult GetAvailableCompanies(string companyName)
		{
			// The argument is stored in a field before any check, so overrides of the
			// parameterless hook and Internal method can read it.
			_getAvailableCompaniesCompanyName = companyName;

			if (ModelStorageEnabled)
			{
				// Runs only with model storage enabled and before the null-Model check, so the
				// hook and UpdateCurrentContextUrl also run for a request that ends in CloseModal.
				ProcessGetAvailableCompaniesBoundArguments();				
				UpdateCurrentContextUrl();
			}

			if (Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction(@"ChangeMainInfo_DeprecatedSupport.GetAvailableCompanies"))
			{
				if (ExecuteBeforeActionMetaAction(@"GetAvailableCompanies"))
				{
					// An override of GetAvailableCompaniesInternal decides what the company lookup
					// returns; the default only re-renders the view.
					result = GetAvailableCompaniesInternal();
					ExecuteAfterActionMetaAction(@"GetAvailableCompanies");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".ChangeMainInfo_DeprecatedSupport.GetAvailableCompanies", CONTROLLER_NAME, @"BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"GetAvailableCompanies");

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
        /// Custom logic - description in custom file
        /// </summary>
        protected virtual ActionResult GetAvailableCompaniesInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty by default; an override runs with the company name already stored in its field.
		/// </summary>
		protected virtual void ProcessGetAvailableCompaniesBoundArguments()
		{
		}

	    /// <summary>
        /// Initializes the model.
		/// On replying authority changed 
		/// Can be overriden in a partial .cs file
        /// </summary>
		[HttpGet]
		public ActionResult OnReplyingAuthorityChanged(string popupModelKey)
		{
			// Same pipeline as GetAvailableCompanies, with the popup model key stored for the
			// parameterless hooks to read.
			_onReplyingAuthorityChangedPopupModelKey = popupModelKey;

			if (ModelStorageEnabled)
			{
				// As in GetAvailableCompanies, the hook and URL refresh run before Model is
				// checked for null.
				ProcessOnReplyingAuthorityChangedBoundArguments();				
				UpdateCurrentContextUrl();
			}

			if (Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction(@"ChangeMainInfo_DeprecatedSupport.OnReplyingAuthorityChanged"))
			{
				if (ExecuteBeforeActionMetaAction(@"OnReplyingAuthorityChanged"))
				{
					result = OnReplyingAuthorityChangedInternal();
					ExecuteAfterActionMetaAction(@"OnReplyingAuthorityChanged");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".ChangeMainInfo_DeprecatedSupport.OnReplyingAuthorityChanged", CONTROLLER_NAME, @"BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"OnReplyingAuthorityChanged");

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
        /// Custom logic - description in custom file
        /// </summary>
        protected virtual ActionResult OnReplyingAuthorityChangedInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessOnReplyingAuthorityChangedBoundArguments()
		{
		}

		/// <summary>
        /// Initializes the model.
		/// On create opportunity dossier replying authority changed 
		/// Can be overriden in a partial .cs file
        /// </summary>
		[HttpGet]
		public ActionResult OnCreateOpportunityDossierReplyingAuthorityChanged(string popupModelKey)
		{
			// Same pipeline again, with its own field, hook and credit keys, so these two
			// replying-authority actions can be overridden separately.
			_onCreateOpportunityDossierReplyingAuthorityChangedPopupModelKey = popupModelKey;

			if (ModelStorageEnabled)
			{
				ProcessOnCreateOpportunityDossierReplyingAuthorityChangedBoundArguments();				
				UpdateCurrentContextUrl();
			}

			if (Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction(@"ChangeMainInfo_DeprecatedSupport.OnCreateOpportunityDossierReplyingAuthorityChanged"))
			{
				if (ExecuteBeforeActionMetaAction(@"OnCreateOpportunityDossierReplyingAuthorityChanged"))
				{
					result = OnCreateOpportunityDossierReplyingAuthorityChangedInternal();
					ExecuteAfterActionMetaAction(@"OnCreateOpportunityDossierReplyingAuthorityChanged");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".ChangeMainInfo_DeprecatedSupport.OnCreateOpportunityDossierReplyingAuthorityChanged", CONTROLLER_NAME, @"BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"OnCreateOpportunityDossierReplyingAuthorityChanged");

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
        /// Custom logic - description in custom file
        /// </summary>
        protected virtual ActionResult OnCreateOpportunityDossierReplyingAuthorityChangedInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessOnCreateOpportunityDossierReplyingAuthorityChangedBoundArguments()
		{
		}

	    /// <summary>
        /// Initializes the model.
		/// Close support 
		/// Can be overriden in a partial .cs file
        /// </summary>
		[HttpGet]
		public ActionResult CloseSupport()
		{
			// Like Edit, CloseSupport does no model storage handling before the null check.
			if (Model == null)
			{
				return CloseModal();
			}

			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction(@"ChangeMainInfo_DeprecatedSupport.CloseSupport"))
			{
				if (ExecuteBeforeActionMetaAction(@"CloseSupport"))
				{
					result = CloseSupportInternal();
					ExecuteAfterActionMetaAction(@"CloseSupport");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".ChangeMainInfo_DeprecatedSupport.CloseSupport", CONTROLLER_NAME, @"BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage(@"CloseSupport");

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
        /// Custom logic - description in custom file
        /// </summary>
        protected virtual ActionResult CloseSupportInternal()
		{
			// Unlike the other Internal defaults, this returns CloseModal rather than a view; the
			// after meta action and the credit view still run before the close result is returned.
			return CloseModal();
		}
		
		/// <summary>
		/// Is support controller
		/// </summary>
		public override bool IsSupportController
		{
			// Always true, so any code that tests this property treats every instance as a support
			// controller.
			get { return true; }
		}
		
		
		/// <summary>
        /// Get node by model attribute path.
        /// </summary>
        /// <param name="modelAttributePath">Model Attribute Path</param>
        /// <param name="searchInsideIncludes">Search Inside Includes</param>
        /// <returns>Value considering the specified model attribute path </returns>
		public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			// dynamic lets each case assign a property of a different type; the result is returned
			// only if that value is an INode, otherwise null.
			dynamic value = null;
		
			// A path that matches no case leaves value null, so the method returns null;
			// "Model_CurrentDossier_Name" while CurrentDossier has no value also returns null.
			switch (modelAttributePath)
			{
				// Each case reads a child only when its parent attribute HasValue, so a missing
				// parent gives null instead of reading Value.
				case "Model_OriginatorCompany_Code":
					if (Model.OriginatorCompany.HasValue)
					{
						value = Model.OriginatorCompany.Value.Code;
					}
					break;
				case "Model_OriginatorCompany_Name":
					if (Model.OriginatorCompany.HasValue)
					{
						value = Model.OriginatorCompany.Value.Name;
					}
					break;
				case "Model_CurrentDossier_Reference":
					if (Model.CurrentDossier.HasValue)
					{
						value = Model.CurrentDossier.Value.Reference;
					}
					break;
				case "Model_CurrentDossier_Name":
					if (Model.CurrentDossier.HasValue)
					{
						value = Model.CurrentDossier.Value.Name;
					}
					break;
				case "Model_CurrentDossier_Description":
					if (Model.CurrentDossier.HasValue)
					{
						value = Model.CurrentDossier.Value.Description;
					}
					break;
			}
			
			// The is test is false for null, so every path that set nothing falls through to the
			// null return.
			if (value is INode)
			{
				return value as INode;
			}
			else
			{
				return null;
			}
		}

		
		/// <summary>
		/// Protected on an abstract class, so only derived controllers can create an instance.
		/// </summary>
		protected ChangeMainInfo_DeprecatedSupportControllerGenerated()
        {
	    }
		
		
		/// <summary>
        /// Checks if the popup may be shown due its conditions
        /// </summary>
		private Nullable<bool> CanShowReplyingAuthorityPopup()
		{
			// True only when HasOtherReplyManagingAuthorities has a value equal to true and
			// ReplyList has a value with at least one child node; a flag of true with zero replies
			// gives false. The && chain stops at the first false term, so Value is never read when
			// HasValue is false.
			return Model.HasOtherReplyManagingAuthorities.HasValue && Model.HasOtherReplyManagingAuthorities.Value == true && Model.ReplyList.HasValue && Model.ReplyList.Value.ChildNodesCount > 0;
		}
		
		private static bool CanShowOpportunityDossierPopup()
		{
			return false;
		}
	}
}
