using System;

using System.Configuration;

using System.Diagnostics.CodeAnalysis;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Annotations;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models.SearchParams;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Search.Basic;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	/// <summary>
	/// <para>Generated abstract class <c>EvaluationSystemManagementBulkActionControllerGenerated</c> that implements non - business logic for <c>EvaluationSystemManagementBulkActionController</c> MVC Controller within <c>EvaluationManagement</c> <c>IMvcModule</c> Module.</para>
	/// <para/>
	/// <para>You should NOT modify the content of this file as all changes WILL BE LOST during code regeneration.</para>
	/// <para/>
	/// <para><b>!Important!</b> This controller defines actions that are executed in scope of its <see cref="ViewName">View</see> named <see cref="ViewName"/>. Be sure to change the <see cref="ViewName">View</see> name when <see cref="EvaluationSystemManagementBulkActionControllerGenerated" /> provides its own name. </para>
	/// <para>Use in conjuction with its partial (generated and extended) part within <c>EvaluationSystemManagementBulkActionController.Extended.cs</c> file to implement business logic.</para>
	/// <para/>
	/// <para>You should derive from this class to provide business logic. Otherwise you might loose the generated business logic code on regeneration. Follow this pattern :</para>
	/// <para/>
	/// <para>
	/// <para>namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers</para>
	/// <para>{</para>
	/// <para>    [Authorize(Roles = "Admins")]</para>
	/// <para>    public class EvaluationSystemManagementBulkActionController : EvaluationSystemManagementBulkActionControllerGenerated</para>
	/// <para>    {</para>
	/// <para>        //Your additional code ...</para>
	/// <para>    }</para>
	/// <para>}</para>
	/// </para>
	/// </summary>
	public abstract partial class EvaluationSystemManagementBulkActionControllerGenerated : EvaluationManagementManagementControllerBase<EvaluationSystemManagementBulkActionModel>
	{
		

		
		protected override void SetModelDefaultValues()
		{
			if (!Model.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = false;
			}
			if (!Model.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			if (!Model.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = false;
			}
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue)
			{
				// Paging defaults: StartIndex is 1-based while PageNumber starts at 0.
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
				// Throws if the DefaultGridPageSize app setting is missing or not an integer. With
				// a setting of 20 and StartIndex 1, the default window is rows 1 to 20.
				Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				// Default sort order, used only when the caller supplied no orderParam.
				Model.SearchCriteria.Value.OrderParam.Value = (AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract)15;
			}
		}
		
		protected override void InitializeModelAttributes()
		{
			// Replaces the whole search criteria object, so any criteria already on the model are
			// dropped. The three node collections are given empty child lists, so the view can
			// enumerate them without null checks.
			Model.SearchCriteria.Value =  new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationSystemSearchQueryParametersModel();
			Model.CustomQueryResult.Value =  new NodeBase<QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value =  new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
			Model.EvaluationSystemsSelected.Value =  new NodeBase<Int64ValueNode>();
			Model.EvaluationSystemsSelected.Value.InitializeChildNodes();
		}

		public ActionResult PrintPDF(FormCollection frmData)
		{
			#pragma warning disable 612

			// Builds a fresh model only when storage is off and no model exists yet. Posted form
			// values are then applied on top of whichever model is current.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			
			// The credit check runs before the meta actions, so a user without enough credits
			// never reaches PrintPDFInternal.
			if (HasCreditsToPerformAction("EvaluationSystemManagementBulkAction.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
                    result = PrintPDFInternal(frmData);

                    ExecuteAfterActionMetaAction("PrintPDF");

					// Credit is recorded only when the action reports success. A failed action
					// still ran its after-meta-action but is not charged.
					if (IsActionSuccesful()) 
					{ 
						// The credited key is the screen code followed by the action key checked
						// above, e.g. "EVAL-Eval01.EvaluationSystemManagementBulkAction.PrintPDF".
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemManagementBulkAction.PrintPDF", "EvaluationSystemManagementBulkAction", "EvaluationManagement");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					// For AJAX requests the result stays an EmptyResult and only the message is
					// added. Full requests re-render the view so the message can be shown.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same fallback as a failed before-meta-action: add a message, then re-render the
				// view unless the request is AJAX.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}

			return result;

			#pragma warning restore 612
		}
		
		/// <summary>
		/// Virtual PrintPDFInternal method that performs default Post-related logic. Override to provide any custom logic.
		/// </summary>
		/// 
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			InitializeElements();
            return View( ViewName, Model );
		
            
        }

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}

		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		private void MainFormExtensibleAttributesUpdate()
        {
        }
		
		protected override EvaluationSystemManagementBulkActionModel CreateModel()
		{			
			// Uses the perspective and init action stored by Activate. _currentInitAction is never
			// assigned here, so it stays null unless a derived part sets it.
			return new EvaluationSystemManagementBulkActionModel(_currentInitAction, _currentPerspective);
		}

		[AcceptVerbs( HttpVerbs.Get )]
		
		public ActionResult Activate(EvaluationSystemManagementBulkActionPerspectiveEnum? perspective, EvaluationSystemManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.TenderingSupport.EvaluationSystemSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String templateName, System.String description, Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract? templateSharingType, System.String associatedMarketCode, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
			// Arguments are held in fields because they are applied later by
			// ProcessActivateBoundArguments, after the model is rebuilt.
			_currentPerspective = perspective;
			_activateAllWords2Search = allWords2Search;
			_activatePageNumber = pageNumber;
			_activateStartIdx = startIdx;
			_activateEndIdx = endIdx;
			_activateCurrentPagingStyle = currentPagingStyle;
			_activateDisplayAdvancedParams = displayAdvancedParams;
			_activateOrderParam = orderParam;
			_activateSearchExecuted = searchExecuted;
			_activateTemplateName = templateName;
			_activateDescription = description;
			_activateTemplateSharingType = templateSharingType;
			_activateAssociatedMarketCode = associatedMarketCode;
			_activateState = state;
			#pragma warning disable 612
			
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// Runs only when model storage is on; otherwise the model comes from the base and
				// none of the stored Activate arguments are copied in. A null perspective falls
				// back to Activate.
				Model = new EvaluationSystemManagementBulkActionModel(EvaluationSystemManagementBulkActionInitActionEnum.Activate, _currentPerspective.HasValue ?  _currentPerspective.Value : EvaluationSystemManagementBulkActionPerspectiveEnum.Activate);
				AfterModelInstanciation();
				// Must run before ProcessActivateBoundArguments, which writes into
				// Model.SearchCriteria.Value and would hit a null criteria object otherwise.
				InitializeModelAttributes();
				// Order matters: the bound arguments overwrite the fresh criteria first, and
				// SetModelDefaultValues then fills only what is still empty. So a supplied
				// pageNumber survives, while a missing one becomes 0.
				ProcessActivateBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			
			ActionResult result = new EmptyResult();
			
			if (HasCreditsToPerformAction("EvaluationSystemManagementBulkAction.Activate"))
			{
				if (ExecuteBeforeActionMetaAction("Activate"))
				{
                    result = ActivateInternal();

                    ExecuteAfterActionMetaAction("Activate");

					if (IsActionSuccesful()) 
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EvaluationSystemManagementBulkAction.Activate", "EvaluationSystemManagementBulkAction", "EvaluationManagement");
					}
				
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Activate");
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

			#pragma warning restore 612
		}
		
		/// <summary>
		/// Virtual ProcessActivateBoundArguments method that copies the Activate arguments into the model. Override to provide any custom logic.
		/// </summary>
		#pragma warning disable 612
		protected virtual void ProcessActivateBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value =  _activateAllWords2Search;
			// Null arguments are copied as null too; SetModelDefaultValues afterwards restores
			// defaults for the paging and flag fields. The search criteria fields other than
			// OrderParam stay null.
			Model.PageNumber.Value =  _activatePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value =  _activateStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value =  _activateEndIdx;
			Model.CurrentPagingStyle.Value =  _activateCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value =  _activateDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value =  _activateOrderParam;
			Model.SearchExecuted.Value =  _activateSearchExecuted;
			Model.SearchCriteria.Value.TemplateName.Value =  _activateTemplateName;
			Model.SearchCriteria.Value.Description.Value =  _activateDescription;
			Model.SearchCriteria.Value.TemplateSharingType.Value =  _activateTemplateSharingType;
			Model.SearchCriteria.Value.AssociatedMarketCode.Value =  _activateAssociatedMarketCode;
			Model.SearchCriteria.Value.State.Value =  _activateState;
		}
		#pragma warning restore 612
	}
}
