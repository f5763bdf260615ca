/*
 * Runs two GET actions, DeleteCategoryTag and OnChangeComplyWithMinimalPurchase, which share one
 * pipeline. Each stores its argument in a field, then runs its bound-argument hook and
 * UpdateCurrentContextUrl when model storage is enabled, and closes the modal if there is no
 * model. Next it checks credits and the before-action meta action, calls the overridable Internal
 * method, runs the after-action meta action, and calls CreditViewAction only when the action
 * succeeded. GetModelAttributeByPath maps fixed path strings to model members and returns a member
 * only when it is an INode.
 */
#pragma warning disable
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	using System.ComponentModel;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.DocumentsManager;
	using Fenlalio.CommonLibrary.MvcBase;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Configuration;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.ReferenceData.Mvc.Client;
	using AlneDex.Archive.DS.Client;
	using AlneDex.BusinessItemLibrary.Mvc;
	using AlneDex.CommonBusiness.Mvc.App;
	using AlneDex.DataSheetManager.Contracts;
	using AlneDex.DataSheetManager.Entities;
	using AlneDex.DataSheetManager.Metadata;
	using AlneDex.Mvc.Community.App;
	using AlneDex.Mvc.Marketplace.App;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.AdHocForm.P4P.Entities.AdHocForms;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities.Entity;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities.Forms;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities.Forms.ContractNoticeForm;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities.Forms.FinancialOfferForm;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities.Forms.NegotiatedSection;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.EformsEntity.Entities.Forms.OpenProcedure;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.Models.MERN;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.StaticFields;
	using AlneDex.ProcurementProcedureDocuments.MetaModel.StepProcess;
	using AlneDex.ProcurementProcedureDocuments.Services.Contracts;
	using AlneDex.ProcurementProcedureProfile.Engine.Contracts;
	using AlneDex.ProcurementProcedureProfile.Generated;
	using AlneDex.Services.Community.Contracts;
	using AlneDex.Services.Marketplace.Contracts;
	using AlneDex.BLTemplate.Mvc.App.Models;
	using AlneDex.Mvc.Marketplace.App.Models;
	using AlneDex.Mvc.Marketplace.App.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	public abstract partial class AddNeedSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
		#region actions
		/// <summary>
		/// Default body for DeleteCategoryTag: it rebuilds the screen elements, then the view
		/// actions, then renders ViewName with the current Model. Subclasses override it to do the
		/// real work, and the public action calls it only after the credit and before-action checks
		/// pass.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult DeleteCategoryTagInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult DeleteCategoryTag(string selected)
		{
			// Stored first so ProcessDeleteCategoryTagBoundArguments and the Internal method can
			// read the selected value; it stays set even when the request ends in CloseModal or an
			// error view.
			_deleteCategoryTagSelected = selected;
			if (this.ModelStorageEnabled)
			{
				ProcessDeleteCategoryTagBoundArguments();
				
				UpdateCurrentContextUrl();
			}
			// With no model, CloseModal is returned before the credit check, so neither meta
			// action runs.
			if (this.Model == null) { return CloseModal(); }
			// An Ajax request that fails a check keeps this EmptyResult, because only non-Ajax
			// requests re-render the view below; the message added before it is then the only
			// output.
			ActionResult ret = new EmptyResult();
			
			// The credit key checked is the controller name plus the action name,
			// "AddNeedSupport.DeleteCategoryTag", with no ScreenCode prefix.
			if (HasCreditsToPerformAction("AddNeedSupport.DeleteCategoryTag"))
			{
				if (this.ExecuteBeforeActionMetaAction("DeleteCategoryTag"))
				{
					ret = DeleteCategoryTagInternal();
					// Runs once the Internal result is built, whatever that result is; the success
					// check comes after it.
					this.ExecuteAfterActionMetaAction("DeleteCategoryTag");
					
					if (this.IsActionSuccesful())
					{
						// This key is prefixed with ScreenCode, unlike the one checked above, and
						// "BusinessLine" is passed as a fixed argument.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddNeedSupport.DeleteCategoryTag", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteCategoryTag");
					if (!Request.IsAjaxRequest())
					{
						// Elements are rebuilt here but view actions are not, unlike in the
						// Internal method.
						InitializeElements();
						ret = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(this.ViewName, Model);
				}
			}
			return ret;
		}
		
		/// <summary>
		/// Empty hook, called only when ModelStorageEnabled is true and before
		/// UpdateCurrentContextUrl; override it to apply _deleteCategoryTagSelected to the model.
		/// </summary>
		protected virtual void ProcessDeleteCategoryTagBoundArguments()
		{
			
		}
		
		
		
		[AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult OnChangeComplyWithMinimalPurchase(bool? value)
		{
			// The parameter is nullable, so a request without the value reaches the handler as
			// null.
			_onChangeComplyWithMinimalPurchaseValue = value;
			if (this.ModelStorageEnabled)
			{
				ProcessOnChangeComplyWithMinimalPurchaseBoundArguments();
				
				UpdateCurrentContextUrl();
			}
			if (this.Model == null) { return CloseModal(); }
			ActionResult ret = new EmptyResult();
			
			// Same pipeline as DeleteCategoryTag, with its own credit key and meta action name.
			if (HasCreditsToPerformAction("AddNeedSupport.OnChangeComplyWithMinimalPurchase"))
			{
				if (this.ExecuteBeforeActionMetaAction("OnChangeComplyWithMinimalPurchase"))
				{
					ret = OnChangeComplyWithMinimalPurchaseInternal();
					this.ExecuteAfterActionMetaAction("OnChangeComplyWithMinimalPurchase");
					
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddNeedSupport.OnChangeComplyWithMinimalPurchase", CONTROLLER_NAME, "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnChangeComplyWithMinimalPurchase");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(this.ViewName, Model);
				}
			}
			return ret;
		}
		
		protected virtual System.Web.Mvc.ActionResult OnChangeComplyWithMinimalPurchaseInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Empty hook with the same timing as ProcessDeleteCategoryTagBoundArguments; override it
		/// to apply _onChangeComplyWithMinimalPurchaseValue.
		/// </summary>
		protected virtual void ProcessOnChangeComplyWithMinimalPurchaseBoundArguments()
		{
			
		}
		
		#endregion
		
		#region support_controller
		/// <summary>
		/// Always true, which marks this controller as a support controller to the base class.
		/// </summary>
		public override bool IsSupportController
		{
			get {return true;}
		}
		
		/// <summary>
		/// searchInsideIncludes is accepted for the override signature but not read here.
		/// </summary>
		public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			object modelAttribute = null;
			
			// A path matching no case leaves modelAttribute null, so the method returns null.
			switch (modelAttributePath)
			{
				case "Model_SelectedCategoryDelete":
					modelAttribute = this.Model.SelectedCategoryDelete;
					break;
				
				case "Model_CurrentAnnualPurchasingPlanN_Categories":
					// CurrentAnnualPurchasingPlanN is a nullable value, so each nested path first
					// checks HasValue and yields null instead of throwing when the plan is absent.
					if (this.Model.CurrentAnnualPurchasingPlanN.HasValue)
					{
						modelAttribute = this.Model.CurrentAnnualPurchasingPlanN.Value.Categories;
					}
					break;
				
				case "Model_CurrentAnnualPurchasingPlanN_Description":
					if (this.Model.CurrentAnnualPurchasingPlanN.HasValue)
					{
						modelAttribute = this.Model.CurrentAnnualPurchasingPlanN.Value.Description;
					}
					break;
				
				case "Model_CurrentAnnualPurchasingPlanN_TenderAssociatedToSMEs":
					if (this.Model.CurrentAnnualPurchasingPlanN.HasValue)
					{
						modelAttribute = this.Model.CurrentAnnualPurchasingPlanN.Value.TenderAssociatedToSMEs;
					}
					break;
				
				case "Model_CurrentAnnualPurchasingPlanN_LotsAssociatedToSMEs":
					if (this.Model.CurrentAnnualPurchasingPlanN.HasValue)
					{
						modelAttribute = this.Model.CurrentAnnualPurchasingPlanN.Value.LotsAssociatedToSMEs;
					}
					break;
				
				case "Model_CurrentAnnualPurchasingPlanN_ComplyWithMinimalPurchaseFromSmallProducers":
					if (this.Model.CurrentAnnualPurchasingPlanN.HasValue)
					{
						modelAttribute = this.Model.CurrentAnnualPurchasingPlanN.Value.ComplyWithMinimalPurchaseFromSmallProducers;
					}
					break;
				
				case "Model_CurrentAnnualPurchasingPlanN_HasItemsNotRelatedToTheArticle":
					if (this.Model.CurrentAnnualPurchasingPlanN.HasValue)
					{
						modelAttribute = this.Model.CurrentAnnualPurchasingPlanN.Value.HasItemsNotRelatedToTheArticle;
					}
					break;
				
				case "Model_CurrentAnnualPurchasingPlanN_ContactName":
					if (this.Model.CurrentAnnualPurchasingPlanN.HasValue)
					{
						modelAttribute = this.Model.CurrentAnnualPurchasingPlanN.Value.ContactName;
					}
					break;
				
				case "Model_CurrentAnnualPurchasingPlanN_ContactPhone":
					if (this.Model.CurrentAnnualPurchasingPlanN.HasValue)
					{
						modelAttribute = this.Model.CurrentAnnualPurchasingPlanN.Value.ContactPhone;
					}
					break;
				
				case "Model_CurrentAnnualPurchasingPlanN_ContactEmail":
					if (this.Model.CurrentAnnualPurchasingPlanN.HasValue)
					{
						modelAttribute = this.Model.CurrentAnnualPurchasingPlanN.Value.ContactEmail;
					}
					break;
				
			}
			
			// A null member, or a value that does not implement INode, gives null, so callers
			// receive only tree nodes.
			if (modelAttribute is INode)
			{
				return modelAttribute as INode;
			}
			else
			{
				return null;
			}
		}
		#endregion
	}
}
#pragma warning restore
