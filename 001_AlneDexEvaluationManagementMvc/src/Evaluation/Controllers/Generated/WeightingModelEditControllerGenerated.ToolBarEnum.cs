/*
 * Builds the weighting-model edit screen's controller layer: a toolbar enum, four GET actions,
 * model initialisation from the evaluation service, and small predicates over the model. Each
 * action runs the same gate: a credit check, then a before meta action, then a virtual Internal
 * method that does the work, then an after meta action, with credits charged only when the action
 * reports success. If either gate fails, a message is added, and only non-AJAX requests get the
 * view re-rendered. InitModelInternal calls the evaluation service, and FillModel copies the
 * non-null parts of the response into the model.
 */
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Manipulation;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Provisioning;
using Fenlalio.CommonLibrary.MvcLib.ResourceHandling;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ElementsToFormat;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Cultures;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Manipulation.CommonCultures;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Manipulation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation.Generated;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{ 
    public abstract partial class WeightingModelEditControllerGenerated : EvaluationManagementControllerBase<global::AlneDex.EvaluationManagement.Mvc.Evaluation.Models.WeightingModelEditModel>
    {
		
		/// <summary>
		/// The members name the toolbar entries. The enum is protected, so derived controllers can
		/// use it.
		/// </summary>
		protected enum @ToolBarEnum
		{
			Back,
			CreateButton,
			Update,
			ClosePopUp
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshFlatTree(
		)
        {
            // Default result: when a gate fails on an AJAX request, the caller gets an empty
            // response and only the added message.
            ActionResult res = new EmptyResult();
					
			// The credit check uses the key without the ScreenCode prefix, while the charge on
			// success adds ScreenCode in front.
			if (HasCreditsToPerformAction("WeightingModelEdit.RefreshFlatTree"))
			{
				// When this returns false, RefreshFlatTreeInternal is not run at all.
				if (ExecuteBeforeActionMetaAction("RefreshFlatTree"))
				{
               
					res = RefreshFlatTreeInternal();
					
					// Runs whatever result the Internal method returned, and before the success
					// check, so IsActionSuccesful is read after both meta actions.
					ExecuteAfterActionMetaAction("RefreshFlatTree");
					
					if (IsActionSuccesful())
					{
						// Charged key example: if ScreenCode is "S", this becomes
						// "S.WeightingModelEdit.RefreshFlatTree".
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".WeightingModelEdit.RefreshFlatTree", "WeightingModelEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshFlatTree");
					
					// AJAX callers keep the EmptyResult; full-page requests get the view rebuilt
					// so the failure message can be shown.
					if (!Request.IsAjaxRequest())
					{
                        InitializeElements();
                        res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
			}

            return res;
        }
        
        
        /// <summary>
        /// Default work is to rebuild the elements and view actions and render the view again.
        /// Derived controllers override this to add real behaviour.
        /// </summary>
        protected virtual ActionResult RefreshFlatTreeInternal(
		)
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult OnEvaluationSystemSelected(
			string popupModelKey
		)
        {
			// Stored before any gate runs, so the bound-argument hook and the Internal method can
			// read it. It stays set even when the credit check fails.
			_onEvaluationSystemSelectedPopupModelKey = popupModelKey;
			// The hook and the context URL update run only with model storage enabled, and they
			// run before the credit check.
			if (ModelStorageEnabled)
			{
				ProcessOnEvaluationSystemSelectedBoundArguments();
				this.UpdateCurrentContextUrl();
			}

            ActionResult res = new EmptyResult();
					
			if (HasCreditsToPerformAction("WeightingModelEdit.OnEvaluationSystemSelected"))
			{
				if (ExecuteBeforeActionMetaAction("OnEvaluationSystemSelected"))
				{
               
					// The Internal method takes no parameters; it reads the popup key from the
					// field set at the top of this action.
					res = OnEvaluationSystemSelectedInternal();
					
					ExecuteAfterActionMetaAction("OnEvaluationSystemSelected");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".WeightingModelEdit.OnEvaluationSystemSelected", "WeightingModelEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("OnEvaluationSystemSelected");
					
					if (!Request.IsAjaxRequest())
					{
                        InitializeElements();
                        res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
			}

            return res;
        }
        
        
        protected virtual ActionResult OnEvaluationSystemSelectedInternal(
		)
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
		
		/// <summary>
		/// Empty extension point that derived controllers override to apply the stored popup key to
		/// the stored model.
		/// </summary>
		protected virtual void ProcessOnEvaluationSystemSelectedBoundArguments(
			)
        {
        }
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RemoveSelectedItems(
		)
        {
            ActionResult res = new EmptyResult();
					
			if (HasCreditsToPerformAction("WeightingModelEdit.RemoveSelectedItems"))
			{
				if (ExecuteBeforeActionMetaAction("RemoveSelectedItems"))
				{
               
					// The same gate pattern with no bound arguments, so nothing is stored before
					// the checks.
					res = RemoveSelectedItemsInternal();
					
					ExecuteAfterActionMetaAction("RemoveSelectedItems");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".WeightingModelEdit.RemoveSelectedItems", "WeightingModelEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveSelectedItems");
					
					if (!Request.IsAjaxRequest())
					{
                        InitializeElements();
                        res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
			}

            return res;
        }
        
        
        protected virtual ActionResult RemoveSelectedItemsInternal(
		)
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CriteriaChanged(
			long? criteriaId,
			long? itemId
		)
        {
			// Both ids are nullable and are stored as given, so a request without them stores null
			// for the hook and the Internal method to handle.
			_criteriaChangedCriteriaId = criteriaId;
			_criteriaChangedItemId = itemId;
			if (ModelStorageEnabled)
			{
				ProcessCriteriaChangedBoundArguments();
				this.UpdateCurrentContextUrl();
			}

            ActionResult res = new EmptyResult();
					
			if (HasCreditsToPerformAction("WeightingModelEdit.CriteriaChanged"))
			{
				if (ExecuteBeforeActionMetaAction("CriteriaChanged"))
				{
               
					res = CriteriaChangedInternal();
					
					ExecuteAfterActionMetaAction("CriteriaChanged");
					
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".WeightingModelEdit.CriteriaChanged", "WeightingModelEdit", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("CriteriaChanged");
					
					if (!Request.IsAjaxRequest())
					{
                        InitializeElements();
                        res = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    res = View(ViewName, Model);
                }
			}

            return res;
        }
        
        
        protected virtual ActionResult CriteriaChangedInternal(
		)
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }
		
		/// <summary>
		/// Empty hook, called only when model storage is enabled, so it can apply the stored
		/// criteria and item ids.
		/// </summary>
		protected virtual void ProcessCriteriaChangedBoundArguments(
			)
        {
        }

    protected override void InitModelInternal()
    {
        // When this flag is set, the service call, FillModel and the page name assignment are all
        // skipped.
        if (!AvoidCallingInitTransaction)
        { 
            InitWeightingModelEditModelResponseMessage resp = null;
            // The client is disposed at the end of the using block; only the response is used
            // after it.
            using (EvaluationServiceClient client = new EvaluationServiceClient())
            {
                var req = new InitWeightingModelEditModelRequestMessage(CurrentUserContext);

                // Lets the init action add data to the request. With any init action other than
                // Update, only the user context is sent.
                FillInitModelRequestMessage(req);

                resp = client.InitWeightingModelEditModel(req);
            }

            FillModel(resp);

			// Set after FillModel, so the page name is in place once the model has been filled
			// from the response.
			Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Weighting Model Edition"));

        }
    }

    /// <summary>
    /// A response member overwrites the model only when it is non-null; list members must also have
    /// Count &gt; 0. For example, an empty Criteria list leaves Model.Criteria as it was. Value and
    /// OriginalValue get the same reference, so filled fields start out unchanged.
    /// </summary>
    protected virtual void FillModel(InitWeightingModelEditModelResponseMessage resp)
    {
					
			if (resp.WeightingModel != null)
			{
				// The adapter receives the model's current value as its first argument along with
				// the response data.
				Model.WeightingModel.Value = TenderingSupportModelsAdapter.Transform(Model.WeightingModel.Value, resp.WeightingModel);
				Model.WeightingModel.OriginalValue = Model.WeightingModel.Value;
			}
					
			if (resp.DisplayEvaluationSystemRow != null)
			{
				Model.DisplayEvaluationSystemRow.Value = resp.DisplayEvaluationSystemRow;
				Model.DisplayEvaluationSystemRow.OriginalValue = Model.DisplayEvaluationSystemRow.Value;
			}
					
			if (resp.FoundEvaluationSystems != null && resp.FoundEvaluationSystems.Count>0)
			{
				Model.FoundEvaluationSystems.Value = TenderingSupportModelsAdapter.Transform(Model.FoundEvaluationSystems.Value, resp.FoundEvaluationSystems);
				Model.FoundEvaluationSystems.OriginalValue = Model.FoundEvaluationSystems.Value;
			}
					
			if (resp.SelectedEvalSystemName != null)
			{
				Model.SelectedEvalSystemName.Value = resp.SelectedEvalSystemName;
				Model.SelectedEvalSystemName.OriginalValue = Model.SelectedEvalSystemName.Value;
			}
					
			if (resp.Criteria != null && resp.Criteria.Count>0)
			{
				Model.Criteria.Value = TenderingSupportModelsAdapter.Transform(Model.Criteria.Value, resp.Criteria);
				Model.Criteria.OriginalValue = Model.Criteria.Value;
			}
					
			if (resp.EvaluationSystemId != null)
			{
				Model.EvaluationSystemId.Value = resp.EvaluationSystemId;
				Model.EvaluationSystemId.OriginalValue = Model.EvaluationSystemId.Value;
			}
			
		// Runs after every copy, even when no response member was filled.
		OnAfterFillModel();

        }

    protected virtual void FillInitModelRequestMessage(InitWeightingModelEditModelRequestMessage req)
    {
        // Only the Update init action passes the stored weighting model and the action name to the
        // service.
        if (Model.InitAction == WeightingModelEditInitActionEnum.Update)
        {
            req.WeightingModel = _updateWeightingModel;
            req.ControllerInitActionName = WeightingModelEditInitActionEnum.Update.ToString();
        }
    }

   /// <summary>
   /// object.Equals returns a plain bool, so this nullable result is never null. A null
   /// CurrentPerspective gives false.
   /// </summary>
   private bool? IsCreateWeightingModelPerspective() { return (object.Equals(Model.CurrentPerspective, WeightingModelEditPerspectiveEnum.CreateWeightingModel)); }
   private bool? IsUpdateWeightingModelPerspective() { return (object.Equals(Model.CurrentPerspective, WeightingModelEditPerspectiveEnum.UpdateWeightingModel)); }
   private INode GetMultiLanguageSelectedNode() { return Model.MultiLanguageSelected; } 
   /// <summary>
   /// The option is selected only when MultiLanguageSelected has a value equal to the item's value;
   /// with no selection, every option is unselected. The same node supplies both Text and Value.
   /// </summary>
   private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption CreateMultiLanguageOption(StringValueNode itemMultiLanguageSelect) { return new MVCViewOption() { Text = itemMultiLanguageSelect, Value = itemMultiLanguageSelect, Selected = (Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)) }; }
   /// <summary>
   /// Compares against a boxed true, so both false and null IsEnabled give false. The two methods
   /// that follow perform the same test.
   /// </summary>
   private bool? IsModelEnabledFirst() { return (object.Equals(Model.IsEnabled, true)); }
   private bool? IsModelEnabledSecond() { return (object.Equals(Model.IsEnabled, true)); }
   private bool? IsModelEnabledThird() { return (object.Equals(Model.IsEnabled, true)); }
   /// <summary>
   /// Same test as IsCreateWeightingModelPerspective, kept as a separate method for the toolbar.
   /// </summary>
   private bool? IsCreateWeightingModelPerspectiveForToolBar() { return (object.Equals(Model.CurrentPerspective, WeightingModelEditPerspectiveEnum.CreateWeightingModel)); }
   /// <summary>
   /// Same test as IsUpdateWeightingModelPerspective, kept as a separate method for the toolbar.
   /// </summary>
   private bool? IsUpdateWeightingModelPerspectiveForToolBar() { return (object.Equals(Model.CurrentPerspective, WeightingModelEditPerspectiveEnum.UpdateWeightingModel)); }
    }
}
