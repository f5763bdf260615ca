/*
 * Partial controller for a modal support screen that edits a variable's top and bottom boundary
 * settings and shows a question grid. CloseAndCancel, DefineTopBoundaryChanged and
 * DefineBottomBoundaryChanged all run the same pipeline: close the modal when there is no model,
 * check credits, run the before meta-action, call the overridable Internal method, run the after
 * meta-action, and charge the view credit only on success. Each boundary action first stores its
 * checkbox value in a field, writes it into the model and then renders only the matching boundary
 * element. GetModelAttributeByPath resolves path strings to model nodes.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Config;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Security;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Base;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Management;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.ReferenceData.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Archive.Client;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.DataSheetManager.Helpers;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers;

using System.Web.UI;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
public abstract partial class SelectQuestionForVariableSupportControllerGenerated : BusinessLineSupportControllerBase<EvaluationConfigEditModel>
{
    /// <summary>
    /// Builds the full view after setting up the view elements and then the view actions;
    /// CloseAndCancelInternal repeats the same steps.
    /// </summary>
    protected virtual ActionResult ViewInternal()
    {
	    InitializeElements();
	    InitializeViewActions();
		return View(ViewName, Model);
    }

    /// <summary>
    /// Overridable hook that does nothing by default.
    /// </summary>
    protected virtual void ProcessViewBoundArguments()
    {
    }
    
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult CloseAndCancel()
	{
		// Without a model there is nothing to render, so the modal is closed before any credit or
		// meta-action check runs.
		if( Model == null )
			return CloseModal();

		// Stays an EmptyResult when a check fails on an Ajax request, so only the added message
		// goes back.
		ActionResult res = new EmptyResult();
			
		if( HasCreditsToPerformAction("SelectQuestionForVariableSupport.CloseAndCancel"))
		{
			if (ExecuteBeforeActionMetaAction("CloseAndCancel"))
			{
				res = CloseAndCancelInternal();

				// Runs once the internal result is built, before the success check, so it runs
				// whether or not the action then counts as successful.
				ExecuteAfterActionMetaAction("CloseAndCancel");
				
				if( IsActionSuccesful() )
				{
					// The credit key is the screen code plus a fixed suffix; a ScreenCode of "ABC"
					// gives "ABC.SelectQuestionForVariableSupport.CloseAndCancel".
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectQuestionForVariableSupport.CloseAndCancel", CONTROLLER_NAME, "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("CloseAndCancel");
				
				// A non-Ajax refusal re-renders the whole view with its elements so the failure
				// message is shown; an Ajax refusal returns the empty result.
				if( !Request.IsAjaxRequest() )
				{
					InitializeElements();
					res = View(ViewName, this.Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			
			if( !Request.IsAjaxRequest() )
			{
				InitializeElements();
				res = View(ViewName, this.Model);
			}
		}

		
		return res;
	}
	
    protected virtual ActionResult CloseAndCancelInternal()
    {
	    InitializeElements();
	    InitializeViewActions();
		return View(ViewName, Model);
    }
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult DefineTopBoundaryChanged(bool? value)
	{
	    // Kept in a field because ProcessDefineTopBoundaryChangedBoundArguments takes no
	    // parameters and reads the value from here; a null value is stored as is.
	    _defineTopBoundaryChangedValue = value;
		
        // The checkbox value is written into the model and the context URL updated, when a model
        // exists, before the credit and before-action checks, so it is stored even when the
        // action is then refused.
        if (ModelStorageEnabled && Model != null)
        {
            ProcessDefineTopBoundaryChangedBoundArguments();
            UpdateCurrentContextUrl();
        }

		// Reached even when model storage is off, so a missing model still closes the modal.
		if( Model == null )
			return CloseModal();

		ActionResult res = new EmptyResult();
			
		if( HasCreditsToPerformAction("SelectQuestionForVariableSupport.DefineTopBoundaryChanged"))
		{
			if (ExecuteBeforeActionMetaAction("DefineTopBoundaryChanged"))
			{
				res = DefineTopBoundaryChangedInternal();

				ExecuteAfterActionMetaAction("DefineTopBoundaryChanged");
				
				if( IsActionSuccesful() )
				{
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectQuestionForVariableSupport.DefineTopBoundaryChanged", CONTROLLER_NAME, "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("DefineTopBoundaryChanged");
				
				if( !Request.IsAjaxRequest() )
				{
					InitializeElements();
					res = View(ViewName, this.Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			
			if( !Request.IsAjaxRequest() )
			{
				InitializeElements();
				res = View(ViewName, this.Model);
			}
		}

		
		return res;
	}
	
    /// <summary>
    /// Only the top-boundary element is initialized and written through the writer from
    /// CreateHtmlTextWriter, and an EmptyResult is returned, so no view is produced for this
    /// action.
    /// </summary>
    protected virtual ActionResult DefineTopBoundaryChangedInternal()
    {
    	InitializeTopBoundaryElement();

		
        using (var wr = CreateHtmlTextWriter())
        {
    				_nbxTopBoundary.Render(wr);
		}
        return new EmptyResult();
    }

	protected virtual void ProcessDefineTopBoundaryChangedBoundArguments()
	{
		// Requires Model and VariableInEdition to hold a value; the action calls it only when a
		// model exists.
		Model.VariableInEdition.Value.DefineTopBoundary.Value = _defineTopBoundaryChangedValue;
	}
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult DefineBottomBoundaryChanged(bool? value)
	{
	    // Kept in a field because ProcessDefineBottomBoundaryChangedBoundArguments takes no
	    // parameters and reads the value from here.
	    _defineBottomBoundaryChangedValue = value;
		
        // The checkbox value is written into the model and the context URL updated, when a model
        // exists, before the credit and before-action checks, so it is stored even when the
        // action is then refused.
        if (ModelStorageEnabled && Model != null)
        {
            ProcessDefineBottomBoundaryChangedBoundArguments();
            UpdateCurrentContextUrl();
        }

		if( Model == null )
			return CloseModal();

		ActionResult res = new EmptyResult();
			
		if( HasCreditsToPerformAction("SelectQuestionForVariableSupport.DefineBottomBoundaryChanged"))
		{
			if (ExecuteBeforeActionMetaAction("DefineBottomBoundaryChanged"))
			{
				res = DefineBottomBoundaryChangedInternal();

				ExecuteAfterActionMetaAction("DefineBottomBoundaryChanged");
				
				if( IsActionSuccesful() )
				{
					CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SelectQuestionForVariableSupport.DefineBottomBoundaryChanged", CONTROLLER_NAME, "BusinessLine");
				}
			}
			else
			{
				AddExecuteBeforeActionFailedMessage("DefineBottomBoundaryChanged");
				
				if( !Request.IsAjaxRequest() )
				{
					InitializeElements();
					res = View(ViewName, this.Model);
				}
			}
		}
		else
		{
			AddCreditsInsufficientMessage();
			
			if( !Request.IsAjaxRequest() )
			{
				InitializeElements();
				res = View(ViewName, this.Model);
			}
		}

		
		return res;
	}
	
    /// <summary>
    /// Mirrors the top-boundary version: only the bottom-boundary element is initialized and
    /// written, and an EmptyResult is returned.
    /// </summary>
    protected virtual ActionResult DefineBottomBoundaryChangedInternal()
    {
    	InitializeBottomBoundaryElement();

		
        using (var wr = CreateHtmlTextWriter())
        {
    				_nbxBottomBoundary.Render(wr);
		}
        return new EmptyResult();
    }

	protected virtual void ProcessDefineBottomBoundaryChangedBoundArguments()
	{
		// Requires Model and VariableInEdition to hold a value; the action calls it only when a
		// model exists.
		Model.VariableInEdition.Value.DefineBottomBoundary.Value = _defineBottomBoundaryChangedValue;
	}
	/// <summary>
	/// Sorting goes straight to the internal method, with no model check, credit check or
	/// meta-actions, unlike the other actions here.
	/// </summary>
	[AcceptVerbs(HttpVerbs.Get)]
	public ActionResult GridQuestionsOrderBy(string columnId, string sort)
	{
		return GridQuestionsOrderByInternal(columnId, sort);
	}
	
    /// <summary>
    /// Returns true for this controller.
    /// </summary>
    public override bool IsSupportController
    {
	    get
	    {
		    return true;
	    }
    }

    
    /// <summary>
    /// Model itself is read without a null check; each case checks only the nested values it reads,
    /// and FriendlyFormula also needs AssociatedFunction. An unknown path or a missing value leaves
    /// res null. For example, "Model_VariableInEdition_TopBoundary" with no VariableInEdition
    /// returns null.
    /// </summary>
    public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
    {
		object res = null;

		switch (modelAttributePath)
	    {
						case "Model_VariableInEdition_AssociatedFunction_FriendlyFormula":
				if( Model.VariableInEdition.HasValue && Model.VariableInEdition.Value.AssociatedFunction.HasValue)
				{
					res = Model.VariableInEdition.Value.AssociatedFunction.Value.FriendlyFormula;
					
				}
				break;
	
			case "Model_VariableInEdition_DefineTopBoundary":
				if( Model.VariableInEdition.HasValue)
				{
					res = Model.VariableInEdition.Value.DefineTopBoundary;
					
				}
				break;
	
			case "Model_VariableInEdition_TopBoundary":
				if( Model.VariableInEdition.HasValue)
				{
					res = Model.VariableInEdition.Value.TopBoundary;
					
				}
				break;
	
			case "Model_VariableInEdition_DefineBottomBoundary":
				if( Model.VariableInEdition.HasValue)
				{
					res = Model.VariableInEdition.Value.DefineBottomBoundary;
					
				}
				break;
	
			case "Model_VariableInEdition_BottomBoundary":
				if( Model.VariableInEdition.HasValue)
				{
					res = Model.VariableInEdition.Value.BottomBoundary;
					
				}
				break;
	
			// The list hangs directly off Model, so no HasValue check is needed.
			case "Model_FilteredQuestionListForVariable":
				res = Model.FilteredQuestionListForVariable;
				break;
	    }

		// A found value that is not an INode is discarded, and null is returned as for a missing
		// one.
		if (res is INode)
		{
			return res as INode;
		}

				
		return null;
    }

    /// <summary>
    /// Unlike GetModelAttributeByPath, this does not check HasValue, so VariableInEdition must hold
    /// a value before it is called.
    /// </summary>
    private INode GetDefineTopBoundaryNode()
    {
	    return Model.VariableInEdition.Value.DefineTopBoundary;
    }

    /// <summary>
    /// Returns the checkbox element that pairs with the node from GetDefineTopBoundaryNode.
    /// </summary>
    private MVCViewElement GetDefineTopBoundaryElement()
    {
	    return _chkDefineTopBoundary;
    }

    /// <summary>
    /// Like the top-boundary accessor, this needs VariableInEdition to hold a value.
    /// </summary>
    private INode GetDefineBottomBoundaryNode()
    {
	    return Model.VariableInEdition.Value.DefineBottomBoundary;
    }

    private MVCViewElement GetDefineBottomBoundaryElement()
    {
	    return _chkDefineBottomBoundary;
    }
}
} // AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
