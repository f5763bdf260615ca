/*
 * Serves the screen that relates a purchasing plan to procedures: confirming a relation, opening
 * the relate view, picking or removing a category, refreshing the selected procedures, and paging
 * or sorting a grid. Each main action runs the same pipeline: a credit check, a
 * before-meta-action, an overridable Internal hook, an after-meta-action, and a credit charge only
 * when the action succeeded. When a check fails, non-Ajax requests get the view re-rendered with
 * recreated elements, and Ajax requests get an empty result plus a queued message. GET actions
 * store their argument in a field before the bound-argument hook runs, so an override of that hook
 * can read it.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	using System;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Mvc;

	using AlneDex.BLTemplate.Mvc.App.Models;

	using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
	using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
	
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Base;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Common;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ExtendedTables.Aggregation;
	using Fenlalio.CommonLibrary.MvcLib.ExtendedTables.Filters;
	using Fenlalio.CommonLibrary.MvcLib.ExtendedTables.Grid;
	using Fenlalio.CommonLibrary.MvcLib.ExtendedTables.Pivot;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.IO;
	using Fenlalio.CommonLibrary.MvcLib.IO.Validation;
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using Fenlalio.CommonLibrary.MvcLib.Log;
	using Fenlalio.CommonLibrary.MvcLib.Methods;
	using Fenlalio.CommonLibrary.MvcLib.Query;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.Web;
	using Fenlalio.CommonLibrary.MvcLib.Web.ComboData;
	using Fenlalio.CommonLibrary.MvcLib.Web.TreeViewData;
	using Fenlalio.CommonLibrary.MvcLib.Web.TreeViewGrid;
	using Fenlalio.CommonLibrary.MvcLib.Web.DynamicContent;
	using Fenlalio.CommonLibrary.MvcLib.ViewBag;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Utils;
	using Fenlalio.CommonLibrary.Services.Contracts;


	public abstract partial class RelateWithProcedureSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
	{
				
		#region Actions
				
		#region ConfirmRelateProcedure
				
		/// <summary>
		/// Rebuilds the model only when storage is off and none exists, then copies the posted form
		/// into the model's value nodes before any check runs. A re-rendered failure view therefore
		/// shows the submitted values.
		/// </summary>
		public ActionResult ConfirmRelateProcedure(FormCollection frmData)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}

			this.UpdateValueNodes(frmData);

			// Updating ReferenceDataVersion by Norms List
			FormUpdateReferenceDataVersionNorm();
						
			// This default stays only for Ajax requests that fail a check, where the queued
			// message carries the outcome instead of a view.
			ActionResult result = new EmptyResult();


			// The key checked here is CONTROLLER_NAME plus ".ConfirmRelateProcedure", while the
			// charge below uses ScreenCode plus
			// ".RelateWithProcedureSupport.ConfirmRelateProcedure". With CONTROLLER_NAME "X", the
			// check key is "X.ConfirmRelateProcedure".
			if(!HasCreditsToPerformAction(CONTROLLER_NAME + @".ConfirmRelateProcedure"))
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{	
					// On Failure (After Action not executed) the ControllerSkeleton's should recreate it's elements 
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else 
			{
				if(!ExecuteBeforeActionMetaAction("ConfirmRelateProcedure"))
				{
					AddExecuteBeforeActionFailedMessage("ConfirmRelateProcedure");

					if(!Request.IsAjaxRequest())
					{
						// On Failure (After Action not executed) the ControllerSkeleton's should recreate it's elements 
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				else
				{
					// The Internal hook produces the result first, and the after-meta-action runs
					// whether or not it succeeded. Only the charge depends on IsActionSuccesful.
					result = this.ConfirmRelateProcedureInternal(frmData);

					ExecuteAfterActionMetaAction("ConfirmRelateProcedure");

					if (IsActionSuccesful())
					{
						// Credits are charged only after both meta actions and the Internal hook
						// have run, so failed actions cost nothing.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".RelateWithProcedureSupport.ConfirmRelateProcedure", CONTROLLER_NAME, "BusinessLine");
					}
				}
			}
			
			return result;
		}

		/// <summary>
		/// The default re-creates elements and renders the view. Unlike the other Internal hooks
		/// here, it does not call InitializeViewActions.
		/// </summary>
		protected virtual ActionResult ConfirmRelateProcedureInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}
		#endregion


		#region FormExtraMethods
		/// <summary>
		/// Empty virtual hook, and nothing in this class calls it.
		/// </summary>
		public virtual void FillModelWithFormFormData(FormCollection frmData)
		{

		}
		
		private void FormUpdateReferenceDataVersionNorm()
		{

		}

		private void FormExtensibleAttributesUpdate()
		{

		}
		#endregion
		#region Relate
				
		[HttpGet]
		
		public ActionResult Relate(long? id)
		{
			// The id is saved before the storage branch so that ProcessRelateBoundArguments can
			// use it.
			_relateId = id;

			
			if (ModelStorageEnabled)
			{
				// The perspective is switched to Relate, and the bound arguments processed, only
				// when model storage is enabled.
				Model.CurrentPerspective_RelateWithProcedure = AnnualPurchasingPlanEditRelateWithProcedurePerspectiveEnum.Relate;
				this.ProcessRelateBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			// A missing model closes the modal instead of running the credit and meta-action
			// pipeline.
			if (Model == null)
			{
				return CloseModal(); 
			}
			
			ActionResult result = new EmptyResult();


			if(!HasCreditsToPerformAction(CONTROLLER_NAME + @".Relate"))
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{	
					// On Failure (After Action not executed) the ControllerSkeleton's should recreate it's elements 
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else 
			{
				if(!ExecuteBeforeActionMetaAction("Relate"))
				{
					AddExecuteBeforeActionFailedMessage("Relate");

					if(!Request.IsAjaxRequest())
					{
						// On Failure (After Action not executed) the ControllerSkeleton's should recreate it's elements 
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				else
				{
					// Same pipeline as ConfirmRelateProcedure, except this GET action never
					// applies form data.
					result = this.RelateInternal();

					ExecuteAfterActionMetaAction("Relate");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".RelateWithProcedureSupport.Relate", CONTROLLER_NAME, "BusinessLine");
					}
				}
			}
			
			return result;
		}

		/// <summary>
		/// Rebuilds elements and view actions so the rendered view gets its action set.
		/// </summary>
		protected virtual ActionResult RelateInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Empty hook, called only when model storage is enabled, after the id field has been set.
		/// </summary>
		protected virtual void ProcessRelateBoundArguments()
		{
		}
		#endregion
				
		#region RelateWithProcedureSelectCategory
				
		[HttpGet]
		
		public ActionResult RelateWithProcedureSelectCategory(string popupModelKey)
		{
			// The popup key is stored before the bound-argument hook so an override can read it.
			_relateWithProcedureSelectCategoryPopupModelKey = popupModelKey;

			
			if (ModelStorageEnabled)
			{
				this.ProcessRelateWithProcedureSelectCategoryBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			// Returns CloseModal without charging credits when no model is available.
			if (Model == null)
			{
				return CloseModal(); 
			}
			
			ActionResult result = new EmptyResult();


			if(!HasCreditsToPerformAction(CONTROLLER_NAME + @".RelateWithProcedureSelectCategory"))
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{	
					// On Failure (After Action not executed) the ControllerSkeleton's should recreate it's elements 
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else 
			{
				if(!ExecuteBeforeActionMetaAction("RelateWithProcedureSelectCategory"))
				{
					AddExecuteBeforeActionFailedMessage("RelateWithProcedureSelectCategory");

					if(!Request.IsAjaxRequest())
					{
						// On Failure (After Action not executed) the ControllerSkeleton's should recreate it's elements 
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				else
				{
					// The credit keys for this action follow the same pattern as the others, with
					// "RelateWithProcedureSelectCategory" as the suffix.
					result = this.RelateWithProcedureSelectCategoryInternal();

					ExecuteAfterActionMetaAction("RelateWithProcedureSelectCategory");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".RelateWithProcedureSupport.RelateWithProcedureSelectCategory", CONTROLLER_NAME, "BusinessLine");
					}
				}
			}
			
			return result;
		}

		/// <summary>
		/// Default view rendering; an override can act on the stored popup key.
		/// </summary>
		protected virtual ActionResult RelateWithProcedureSelectCategoryInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessRelateWithProcedureSelectCategoryBoundArguments()
		{
		}
		#endregion
				
		#region RelateWithProcedureDeleteCategoryTag
				
		[HttpGet]
		
		public ActionResult RelateWithProcedureDeleteCategoryTag(string selected)
		{
			// The selected tag value is stored before the hook and before the model check, so it
			// is set even when the modal closes.
			_relateWithProcedureDeleteCategoryTagSelected = selected;

			
			if (ModelStorageEnabled)
			{
				this.ProcessRelateWithProcedureDeleteCategoryTagBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			if (Model == null)
			{
				// With no model, none of the credit or meta-action steps run.
				return CloseModal(); 
			}
			
			ActionResult result = new EmptyResult();


			if(!HasCreditsToPerformAction(CONTROLLER_NAME + @".RelateWithProcedureDeleteCategoryTag"))
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{	
					// On Failure (After Action not executed) the ControllerSkeleton's should recreate it's elements 
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else 
			{
				if(!ExecuteBeforeActionMetaAction("RelateWithProcedureDeleteCategoryTag"))
				{
					AddExecuteBeforeActionFailedMessage("RelateWithProcedureDeleteCategoryTag");

					if(!Request.IsAjaxRequest())
					{
						// On Failure (After Action not executed) the ControllerSkeleton's should recreate it's elements 
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				else
				{
					// Runs the Internal hook, then the after-meta-action, then charges credits if
					// the action succeeded.
					result = this.RelateWithProcedureDeleteCategoryTagInternal();

					ExecuteAfterActionMetaAction("RelateWithProcedureDeleteCategoryTag");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".RelateWithProcedureSupport.RelateWithProcedureDeleteCategoryTag", CONTROLLER_NAME, "BusinessLine");
					}
				}
			}
			
			return result;
		}

		/// <summary>
		/// Re-renders the view; an override can act on the stored selection.
		/// </summary>
		protected virtual ActionResult RelateWithProcedureDeleteCategoryTagInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessRelateWithProcedureDeleteCategoryTagBoundArguments()
		{
		}
		#endregion
				
		#region UpdateSelectedRelatedProcedures
				
		[HttpGet]
		
		public ActionResult UpdateSelectedRelatedProcedures(long? id)
		{
			// The id is stored before the storage branch so the bound-argument hook can see it.
			_updateSelectedRelatedProceduresId = id;

			
			if (ModelStorageEnabled)
			{
				this.ProcessUpdateSelectedRelatedProceduresBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			if (Model == null)
			{
				// Returns CloseModal when the model is missing, after the bound-argument step has
				// already run under storage.
				return CloseModal(); 
			}
			
			ActionResult result = new EmptyResult();


			if(!HasCreditsToPerformAction(CONTROLLER_NAME + @".UpdateSelectedRelatedProcedures"))
			{
				AddCreditsInsufficientMessage();

				if(!Request.IsAjaxRequest())
				{	
					// On Failure (After Action not executed) the ControllerSkeleton's should recreate it's elements 
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			else 
			{
				if(!ExecuteBeforeActionMetaAction("UpdateSelectedRelatedProcedures"))
				{
					AddExecuteBeforeActionFailedMessage("UpdateSelectedRelatedProcedures");

					if(!Request.IsAjaxRequest())
					{
						// On Failure (After Action not executed) the ControllerSkeleton's should recreate it's elements 
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
				else
				{
					// Same pipeline, keyed by "UpdateSelectedRelatedProcedures".
					result = this.UpdateSelectedRelatedProceduresInternal();

					ExecuteAfterActionMetaAction("UpdateSelectedRelatedProcedures");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + @".RelateWithProcedureSupport.UpdateSelectedRelatedProcedures", CONTROLLER_NAME, "BusinessLine");
					}
				}
			}
			
			return result;
		}

		/// <summary>
		/// Default rebuilds elements and view actions, then renders the view.
		/// </summary>
		protected virtual ActionResult UpdateSelectedRelatedProceduresInternal()
		{
			InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}

		protected virtual void ProcessUpdateSelectedRelatedProceduresBoundArguments()
		{
		}
		#endregion
				
		#region TempRelateWithProcedureGridGoToPage
				
		[HttpPost]
		
		public ActionResult TempRelateWithProcedureGridGoToPage(int startIdx, int endIdx, int pageNumber, AnnualPurchasingPlanEditInitActionEnum? currentInitAction)
		{
			if (!ModelStorageEnabled && Model == null)
			{
				// The flag is set before reinitializing, so it is already in place while
				// InitializeModel(false) runs.
				AvoidCallingInitTransaction = true;
				InitializeModel(false);
			}

			return this.TempRelateWithProcedureGridGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		#endregion
				
		#region TempRelateWithProcedureGridOrderBy
				
		[HttpGet]
		
		public ActionResult TempRelateWithProcedureGridOrderBy(string columnId, string sort)
		{
			// Sorting goes straight to its hook, with no model initialization or checks.
			return this.TempRelateWithProcedureGridOrderByInternal(columnId, sort);
		}

		protected virtual ActionResult TempRelateWithProcedureGridOrderByInternal(string columnId, string sort)
		{
			// By default, sorting produces no output.
			return new EmptyResult();
		}
		#endregion
		
		#endregion
		
		#region Support RelateWithProcedureSupport

		/// <summary>
		/// Always true, marking this controller as a support controller.
		/// </summary>
		public override bool IsSupportController
		{
			get { return true; }
		}

		/// <summary>
		/// Maps a fixed path string to one of five model members. For example, "Model_SelectYear"
		/// returns Model.SelectYear when that value is an INode. Unknown paths leave obj null, so
		/// the method returns null; a matched member that is not an INode also yields null.
		/// </summary>
		public override Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
		{
			
			object obj = null;

			switch(modelAttributePath)
			{
				case @"Model_SelectYear":		obj = Model.SelectYear;		break;
				case @"Model_RelateWithProcedureQuickSearchText":		obj = Model.RelateWithProcedureQuickSearchText;		break;
				case @"Model_RelateWithProcedureSelectedCategoryDelete":		obj = Model.RelateWithProcedureSelectedCategoryDelete;		break;
				case @"Model_RelateWithProcedureTypeFromAcquisition":		obj = Model.RelateWithProcedureTypeFromAcquisition;		break;
				case @"Model_RelateWithProceduresSearchResult":		obj = Model.RelateWithProceduresSearchResult;		break;
			}
			
			if(obj is INode)
			{
				return obj as INode;
			}
			else 
			{
				return null;
			}
		}
		#endregion
		
		#region InlineMethods
		/// <summary>
		/// Supplies the node that backs the year selection.
		/// </summary>
		private INode  lambda_eval__1059() { return Model.SelectYear ; }
		/// <summary>
		/// Builds one year option whose text and value both come from the item. It is marked
		/// selected only when SelectYear has a value equal to the item's value: with SelectYear 7
		/// and an item holding 7, Selected is true, and with SelectYear empty it is false.
		/// </summary>
		private MVCViewOption  lambda_eval__1060(Int32ValueNode itemYearComboSelect) { return new MVCViewOption() { Text = itemYearComboSelect, Value = itemYearComboSelect, Selected = Model.SelectYear.HasValue && Model.SelectYear.Value.Equals(itemYearComboSelect.Value) } ; }
		/// <summary>
		/// Constant false expression.
		/// </summary>
		private static Boolean  lambda_eval__1066() { return false ; }
		/// <summary>
		/// Supplies the node for the acquisition-type field.
		/// </summary>
		private INode  lambda_eval__1072() { return Model.RelateWithProcedureTypeFromAcquisition ; }
		/// <summary>
		/// Constant false, typed as a nullable Boolean.
		/// </summary>
		private static Nullable<Boolean>  lambda_eval__1079() { return false ; }
		/// <summary>
		/// Reads the nested Value.Value of PPCActionRelateWithProcedures; if the outer Value is
		/// empty, this access fails rather than returning null.
		/// </summary>
		private Nullable<Boolean>  lambda_eval__1080() { return Model.PPCActionRelateWithProcedures.Value.Value ; }
		#endregion
	}
}
