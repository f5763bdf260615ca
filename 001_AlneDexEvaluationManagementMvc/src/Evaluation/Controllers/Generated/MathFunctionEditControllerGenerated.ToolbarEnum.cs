/*
 * Runs the MVC actions of a math function edit screen and builds its model from the evaluation
 * service. OnFunctionSelected and RemoveSelectedVariables share one pipeline: store bound
 * arguments when model storage is enabled, check credits, run the before meta-action, delegate to
 * a virtual Internal method, run the after meta-action, and credit the view action on success.
 * When a check fails, a message is added and non-Ajax requests re-render the view with the current
 * model. InitModelInternal fills a request from the init action, calls the service, then copies
 * the response into the model's value wrappers.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Action;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UiHints;
using Fenlalio.CommonLibrary.MvcLib.UiHints.ContentFormatters;
using Fenlalio.CommonLibrary.MvcLib.UiHints.UiConditions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Summarizers;
using Fenlalio.CommonLibrary.MvcLib.Elements;
using Fenlalio.CommonLibrary.MvcLib.Elements.Inputs;
using Fenlalio.CommonLibrary.MvcBase.DataBuilding;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;


namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
  public abstract partial class MathFunctionEditControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionEditModel>
  {
    protected enum ToolbarEnum
    {
      Back,
      Save,
      ClosePopUp
    };


    /// <summary>
    /// Action that renders the view MathFunctionEdit as response to request method GET
    /// </summary>
    /// <returns></returns>
    protected virtual ActionResult GetFunctionsInternal()
    {

      // Elements are initialised before view actions; every Internal method here uses this order
      // before rendering ViewName with the model.
      this.InitializeElements();
      this.InitializeViewActions();

      return View(this.ViewName, Model);
    }

    /// <summary>
    /// Empty overridable hook.
    /// </summary>
    protected virtual void ProcessGetFunctionsBoundArguments()
    {
    }
    
    /// <summary>
    /// Executes the Action onSlcFunctionChanged as response to request method GET
    /// </summary>
    /// <returns>An ActionResult</returns>      
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult OnFunctionSelected(string popupModelKey)
    {
      // The key is stored before any check, so it is set even when model storage is disabled or
      // the credit check fails.
      _onFunctionSelectedPopupModelKey = popupModelKey;

      // Bound arguments are processed and the context URL updated only when model storage is
      // enabled.
      if (this.ModelStorageEnabled)
      {
        ProcessOnFunctionSelectedBoundArguments();

        this.UpdateCurrentContextUrl();
      }

      // Stays an EmptyResult for Ajax requests that fail the credit or before-action check, so
      // those callers get an empty body with the message added to the model.
      ActionResult actionResult = new EmptyResult();

      // The credit check uses the key without the screen code prefix, while the credit recorded on
      // success below prefixes it with ScreenCode.
      if (HasCreditsToPerformAction("MathFunctionEdit.OnFunctionSelected"))
      {
        if(ExecuteBeforeActionMetaAction("OnFunctionSelected"))
        {
          actionResult = OnFunctionSelectedInternal();
  
          // The after meta-action runs whatever the Internal method returned, and before the
          // success check decides whether credit is recorded.
          ExecuteAfterActionMetaAction("OnFunctionSelected");
    
              
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MathFunctionEdit.OnFunctionSelected", "MathFunctionEdit", "EvaluationManagement");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("OnFunctionSelected");
          
          // Only non-Ajax requests get a full view here, built with InitializeElements but without
          // InitializeViewActions.
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
              
            actionResult = View(this.ViewName, Model);
          }
        }      
      }
      else
      {
        // Reached when credits are insufficient; the before and after meta-actions are skipped
        // entirely.
        this.AddCreditsInsufficientMessage();
        
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          
          actionResult = View(this.ViewName, Model);
        }
      }
      
      
      return actionResult;
    }

    /// <summary>
    /// Default behaviour only re-renders the view; derived controllers override it to do the actual
    /// work.
    /// </summary>
    protected virtual ActionResult OnFunctionSelectedInternal()
    {

      this.InitializeElements();
      this.InitializeViewActions();

      return View(this.ViewName, Model);
    }

    protected virtual void ProcessOnFunctionSelectedBoundArguments()
    {
}
    
    /// <summary>
    /// Executes the Action onRemoveSelectedVariablesPressed as response to request method POST
    /// </summary>
    /// <returns>An ActionResult</returns>      
        
    [AcceptVerbs(HttpVerbs.Post)]
    public ActionResult RemoveSelectedVariables(string grdVariablesGridSelection)
    {
      
		
      if (this.ModelStorageEnabled)
      {
        // The grid selection string reaches the model only when model storage is enabled;
        // otherwise the argument is ignored.
        ProcessRemoveSelectedVariablesSelectionArguments(grdVariablesGridSelection);
        this.UpdateCurrentContextUrl();
      }

      ActionResult actionResult = new EmptyResult();

      // Same credit, meta-action and fallback pipeline as OnFunctionSelected, keyed with
      // RemoveSelectedVariables.
      if (HasCreditsToPerformAction("MathFunctionEdit.RemoveSelectedVariables"))
      {
        if(ExecuteBeforeActionMetaAction("RemoveSelectedVariables"))
        {
          actionResult = RemoveSelectedVariablesInternal();
  
          ExecuteAfterActionMetaAction("RemoveSelectedVariables");
    
              
          if (IsActionSuccesful())
          {
            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MathFunctionEdit.RemoveSelectedVariables", "MathFunctionEdit", "EvaluationManagement");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("RemoveSelectedVariables");
          
          if (!Request.IsAjaxRequest())
          {
            this.InitializeElements();
              
            actionResult = View(this.ViewName, Model);
          }
        }      
      }
      else
      {
        this.AddCreditsInsufficientMessage();
        
        if (!Request.IsAjaxRequest())
        {
          this.InitializeElements();
          
          actionResult = View(this.ViewName, Model);
        }
      }
      
      
      return actionResult;
    }

    protected virtual ActionResult RemoveSelectedVariablesInternal()
    {

      this.InitializeElements();
      this.InitializeViewActions();

      return View(this.ViewName, Model);
    }

    protected virtual void ProcessRemoveSelectedVariablesSelectionArguments(string grdVariablesGridSelection)
    {
      // The raw selection string is parsed into a list and set as the SelectedVariables value
      // before the Internal method runs.
      Model.SelectedVariables.SetValueFromSelectionList(ParseGridSelection(grdVariablesGridSelection));
    }
    
    /// <summary>
    /// Executes the Action onVariablesGridOrderBy as response to request method GET
    /// </summary>
    /// <returns>An ActionResult</returns>      
        
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult VariablesGridOrderBy(
			String columnId, 
			String sort, 
			string grdVariablesGridSelection)
    {
		// Unlike the other actions, this skips model storage, the credit check and the
		// meta-actions, passing all three raw arguments straight on.
		return VariablesGridOrderByInternal(columnId, sort, grdVariablesGridSelection);	
    }
    
    /// <summary>
    /// Sets initial values for the {Model}
    /// </summary>		
    protected override void InitModelInternal()
    {

    // When AvoidCallingInitTransaction is set, no service call is made and neither the model nor
    // the page name is changed.
    if (!AvoidCallingInitTransaction)
    {
      InitMathFunctionEditModelResponseMessage resp = null;
      
      // The proxy is disposed when the using block ends; only the response is used afterwards.
      using (EvaluationServiceClient proxy = new EvaluationServiceClient())
      {
        var initModelMsg = new InitMathFunctionEditModelRequestMessage(CurrentUserContext);

        // The request is filled before the call so FunctionId and ControllerInitActionName match
        // the model's init action.
        FillInitModelRequestMessage(initModelMsg);

        resp = proxy.InitMathFunctionEditModel(initModelMsg); 
      }

      // FillModel reads members of resp without a null check on resp itself.
      FillModel(resp);
      
      // The page name comes from the screen label lookup for ScreenCode, with "Math Function
      // Edition" passed as the text.
      Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Math Function Edition"));

}
    }
    
    
    /// <summary>
    /// Copies only response members that are non-null, and collections only when their Count is
    /// above zero, so an empty list keeps the model's existing value. Each copied member also sets
    /// OriginalValue to the new Value, giving a baseline the model can later compare against.
    /// </summary>
    protected virtual void FillModel(InitMathFunctionEditModelResponseMessage resp)
    {
      if (resp.CurrentFunction != null)
      {
          // The adapter receives the model's current value together with the response data and its
          // result replaces Value.
          Model.CurrentFunction.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.CurrentFunction.Value, resp.CurrentFunction);
          Model.CurrentFunction.OriginalValue = Model.CurrentFunction.Value;
      }
      
      if (resp.SelectedFunction != null)
      {
          Model.SelectedFunction.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.SelectedFunction.Value, resp.SelectedFunction);
          Model.SelectedFunction.OriginalValue = Model.SelectedFunction.Value;
      }
      
      if (resp.FoundFunctions != null && resp.FoundFunctions.Count > 0)
      {
          Model.FoundFunctions.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.FoundFunctions.Value, resp.FoundFunctions);
          Model.FoundFunctions.OriginalValue = Model.FoundFunctions.Value;
      }
      
      if (resp.SelectedVariables != null && resp.SelectedVariables.Count > 0)
      {
		  // SelectedVariables is rebuilt as a new node rather than transformed, and OriginalValue
		  // is assigned before the children are added.
		  Model.SelectedVariables.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
          Model.SelectedVariables.OriginalValue = Model.SelectedVariables.Value;
          // Each response item becomes one Int64ValueNode child, in response order; for items 4
          // and 9 the node gets two children.
          foreach(var item in resp.SelectedVariables.Items)
          {
              Model.SelectedVariables.Value.AddChildNode(new Int64ValueNode(item));
          }
      }
      
      if (resp.CurrentVariables != null && resp.CurrentVariables.Count > 0)
      {
          Model.CurrentVariables.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.CurrentVariables.Value, resp.CurrentVariables);
          Model.CurrentVariables.OriginalValue = Model.CurrentVariables.Value;
      }
      
      // Scalar flags, keys and callback names are copied as-is when the response member is
      // non-null.
      if (resp.AllowOtherFunctionSelection != null)
      {
          Model.AllowOtherFunctionSelection.Value = resp.AllowOtherFunctionSelection;
		  Model.AllowOtherFunctionSelection.OriginalValue = Model.AllowOtherFunctionSelection.Value;
      }
      
      if (resp.RequiresInputFunctionSearchParamValue != null)
      {
          Model.RequiresInputFunctionSearchParamValue.Value = resp.RequiresInputFunctionSearchParamValue;
		  Model.RequiresInputFunctionSearchParamValue.OriginalValue = Model.RequiresInputFunctionSearchParamValue.Value;
      }
      
      if (resp.ParentModelKey != null)
      {
          Model.ParentModelKey.Value = resp.ParentModelKey;
		  Model.ParentModelKey.OriginalValue = Model.ParentModelKey.Value;
      }
      
      if (resp.CallBackAreaName != null)
      {
          Model.CallBackAreaName.Value = resp.CallBackAreaName;
		  Model.CallBackAreaName.OriginalValue = Model.CallBackAreaName.Value;
      }
      
      if (resp.CallBackControllerName != null)
      {
          Model.CallBackControllerName.Value = resp.CallBackControllerName;
		  Model.CallBackControllerName.OriginalValue = Model.CallBackControllerName.Value;
      }
      
      if (resp.CallBackActionName != null)
      {
          Model.CallBackActionName.Value = resp.CallBackActionName;
		  Model.CallBackActionName.OriginalValue = Model.CallBackActionName.Value;
      }
// Runs after every member has been copied, including when nothing was copied.
OnAfterFillModel();
    }
      
		/// <summary>
		/// The two checks are independent ifs; for init actions other than Update or View, neither
		/// FunctionId nor ControllerInitActionName is set.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitMathFunctionEditModelRequestMessage req)
		{
			// For example, with InitAction Update the request gets _updateFunctionId and the
			// action name "Update"; with View it gets _viewFunctionId and "View".
			if(Model.InitAction == AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionEditInitActionEnum.Update)
			{
				req.FunctionId = _updateFunctionId;
				req.ControllerInitActionName = AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionEditInitActionEnum.Update.ToString();
			}
			if(Model.InitAction == AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionEditInitActionEnum.View)
			{
				req.FunctionId = _viewFunctionId;
				req.ControllerInitActionName = AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionEditInitActionEnum.View.ToString();
			}
		}
  }
}
