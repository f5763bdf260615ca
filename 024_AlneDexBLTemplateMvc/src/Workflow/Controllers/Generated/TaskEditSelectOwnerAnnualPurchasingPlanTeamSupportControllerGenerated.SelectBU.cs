/*
 * Serves the modal selection dialogs of the annual purchasing plan workflow's owner-selection task
 * screen: choosing a business unit, users group, role or company, plus paging and sorting of two
 * result grids. The four Select actions share one pipeline. Each copies its query values into
 * instance fields and, when model storage is on, runs an overridable hook and refreshes the
 * context URL. It closes the modal if there is no model, then checks credits and runs the before
 * meta-action, the Internal step and the after meta-action. Credits are charged only on success.
 * The paging actions rebuild the model first when storage is off.
 */
using System;
using System.Linq.Expressions;

using System.Web;
using System.Web.Mvc;
using System.Web.UI;

//MVC
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Utils;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;


using AlneDex.BLTemplate.Services.Contracts.DataContracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.MetaModels;

namespace AlneDex.BLTemplate.Mvc.Workflow.Controllers.Generated
{
public abstract partial class TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Workflow.Models.AnnualPurchasingPlanWorkflowViewModel>
{

/// <summary>
/// The arguments are stored in fields before any other step, so overrides of the bound-arguments
/// hook and of SelectBUInternal can read them. A null bUId is stored as is.
/// </summary>
[AcceptVerbs(HttpVerbs.Get)]
public ActionResult SelectBU(long? bUId, string bUCode, string bUName)
{
    this._selectBUBUId = bUId;
    this._selectBUBUCode = bUCode;
    this._selectBUBUName = bUName;
    // With model storage off, the hook is not called and the context URL is not updated, but the
    // Model null check below still runs.
    if (this.ModelStorageEnabled)
    {
        ProcessSelectBUBoundArguments();
        this.UpdateCurrentContextUrl();
    }if (Model == null)
    {
        return CloseModal();
    }
// This default is what comes back when a check fails on an AJAX request, because the view is only
// rebuilt for non-AJAX requests.
ActionResult result = new EmptyResult();
// The permission key has no screen prefix. The key charged later has one: with ScreenCode "S", it
// becomes "S.TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectBU".
if (this.HasCreditsToPerformAction("TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectBU"))
{
if (ExecuteBeforeActionMetaAction("SelectBU"))
{
    // The Internal result is kept even if the after meta-action or the success check then fails,
    // so the user still gets the rendered view.
    result = SelectBUInternal();
    ExecuteAfterActionMetaAction("SelectBU");
        // Charging happens only after the after meta-action has run and the action reports
        // success, so a failed selection costs no credits.
        if (IsActionSuccesful())
        {
         CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectBU", CONTROLLER_NAME, "BusinessLine");
        }
}
else
{
    // On a normal request the failure message is shown on a freshly initialized view of the
    // current model. On an AJAX request the message is added but an empty result is returned.
    AddExecuteBeforeActionFailedMessage("SelectBU");
    if (!Request.IsAjaxRequest())
    {
        InitializeElements();

        result = View(ViewName, Model);
    }

}

}
else
{
// Handled like a failed before-action: the message is added, and only non-AJAX requests get the
// view re-rendered.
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
/// The default renders the dialog after initializing elements and then view actions, in that order.
/// An override replaces the whole rendering step.
/// </summary>
protected virtual ActionResult SelectBUInternal()
{
    InitializeElements();
    InitializeViewActions();

    return View(ViewName, Model);
}
/// <summary>
/// Empty by default. It runs only when model storage is enabled, before the context URL is updated.
/// </summary>
protected virtual void ProcessSelectBUBoundArguments()
{
  }

/// <summary>
/// Same pipeline as SelectBU, with two string arguments and its own permission and credit keys
/// ending in SelectUsersGroup.
/// </summary>
[AcceptVerbsAttribute(HttpVerbs.Get)]
public ActionResult SelectUsersGroup(string usersGroupCode, string usersGroupName)
{
    this._selectUsersGroupUsersGroupCode = usersGroupCode;
    this._selectUsersGroupUsersGroupName = usersGroupName;
    if (this.ModelStorageEnabled)
    {
        ProcessSelectUsersGroupBoundArguments();
        this.UpdateCurrentContextUrl();
    }if (Model == null)
    {
        return CloseModal();
    }
ActionResult result = new EmptyResult();
if (this.HasCreditsToPerformAction("TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectUsersGroup"))
{
if (ExecuteBeforeActionMetaAction("SelectUsersGroup"))
{
    result = SelectUsersGroupInternal();
    ExecuteAfterActionMetaAction("SelectUsersGroup");
        if (IsActionSuccesful())
        {
         CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectUsersGroup", CONTROLLER_NAME, "BusinessLine");
        }
}
else
{
    AddExecuteBeforeActionFailedMessage("SelectUsersGroup");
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

protected virtual ActionResult SelectUsersGroupInternal()
{
    InitializeElements();
    InitializeViewActions();

    return View(ViewName, Model);
}
protected virtual void ProcessSelectUsersGroupBoundArguments()
{
  }

/// <summary>
/// Same pipeline as SelectBU, with role code and name and keys ending in SelectRole.
/// </summary>
[AcceptVerbsAttribute(HttpVerbs.Get)]
public ActionResult SelectRole(string roleCode, string roleName)
{
    this._selectRoleRoleCode = roleCode;
    this._selectRoleRoleName = roleName;
    if (this.ModelStorageEnabled)
    {
        ProcessSelectRoleBoundArguments();
        this.UpdateCurrentContextUrl();
    }if (Model == null)
    {
        return CloseModal();
    }
ActionResult result = new EmptyResult();
if (this.HasCreditsToPerformAction("TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectRole"))
{
if (ExecuteBeforeActionMetaAction("SelectRole"))
{
    result = SelectRoleInternal();
    ExecuteAfterActionMetaAction("SelectRole");
        if (IsActionSuccesful())
        {
         CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectRole", CONTROLLER_NAME, "BusinessLine");
        }
}
else
{
    AddExecuteBeforeActionFailedMessage("SelectRole");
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

protected virtual ActionResult SelectRoleInternal()
{
    InitializeElements();
    InitializeViewActions();

    return View(ViewName, Model);
}
protected virtual void ProcessSelectRoleBoundArguments()
{
  }

/// <summary>
/// Same pipeline as SelectBU, with a nullable company id, code and name and keys ending in
/// SelectCompany.
/// </summary>
[AcceptVerbsAttribute(HttpVerbs.Get)]
public ActionResult SelectCompany(long? companyId, string companyCode, string companyName)
{
    this._selectCompanyCompanyId = companyId;
    this._selectCompanyCompanyCode = companyCode;
    this._selectCompanyCompanyName = companyName;
    if (this.ModelStorageEnabled)
    {
        ProcessSelectCompanyBoundArguments();
        this.UpdateCurrentContextUrl();
    }if (Model == null)
    {
        return CloseModal();
    }
ActionResult result = new EmptyResult();
if (this.HasCreditsToPerformAction("TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectCompany"))
{
if (ExecuteBeforeActionMetaAction("SelectCompany"))
{
    result = SelectCompanyInternal();
    ExecuteAfterActionMetaAction("SelectCompany");
        if (IsActionSuccesful())
        {
         CreditManagementHelper.CreditViewAction(this, ScreenCode + ".TaskEditSelectOwnerAnnualPurchasingPlanTeamSupport.SelectCompany", CONTROLLER_NAME, "BusinessLine");
        }
}
else
{
    AddExecuteBeforeActionFailedMessage("SelectCompany");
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

protected virtual ActionResult SelectCompanyInternal()
{
    InitializeElements();
    InitializeViewActions();

    return View(ViewName, Model);
}
protected virtual void ProcessSelectCompanyBoundArguments()
{
  }

/// <summary>
/// Posted when the user changes page in the users grid. With storage off and no model, the model is
/// rebuilt first. The flag is set before InitializeModel so that it is already in effect while the
/// model is built.
/// </summary>
[AcceptVerbsAttribute(HttpVerbs.Post)]
public ActionResult UsersSearchMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.BLTemplate.Mvc.Workflow.Models.AnnualPurchasingPlanWorkflowViewInitActionEnum? currentInitAction)
{
    if (!this.ModelStorageEnabled && Model == null)
    {
        this.AvoidCallingInitTransaction = true;
        this.InitializeModel();
    }
return UsersSearchMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
}

/// <summary>
/// No model check or credit check here. By default the sort request yields an empty result unless
/// the Internal method is overridden.
/// </summary>
[AcceptVerbsAttribute(HttpVerbs.Get)]
public ActionResult UsersSearchMatchingResultsOrderBy(string columnId, string sort)
{
    
        return UsersSearchMatchingResultsOrderByInternal(columnId, sort);
}

protected virtual ActionResult UsersSearchMatchingResultsOrderByInternal(string columnId, string sort)
{
    return new EmptyResult();
}
/// <summary>
/// Paging for the business-unit grid, with the same model rebuild rule as the users grid.
/// </summary>
[AcceptVerbsAttribute(HttpVerbs.Post)]
public ActionResult BUsMatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, AlneDex.BLTemplate.Mvc.Workflow.Models.AnnualPurchasingPlanWorkflowViewInitActionEnum? currentInitAction)
{
    if (!this.ModelStorageEnabled && Model == null)
    {
        this.AvoidCallingInitTransaction = true;
        this.InitializeModel();
    }
return BUsMatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
}

[AcceptVerbsAttribute(HttpVerbs.Get)]
public ActionResult BUsMatchingResultsOrderBy(string columnId, string sort)
{
    
        return BUsMatchingResultsOrderByInternal(columnId, sort);
}

/// <summary>
/// The default ignores the column and sort direction and returns an empty result.
/// </summary>
protected virtual ActionResult BUsMatchingResultsOrderByInternal(string columnId, string sort)
{
    return new EmptyResult();
}
    /// <summary>
    /// Returning true marks this controller as a support controller to the base class.
    /// </summary>
    public override bool IsSupportController {
        get {
            return true;
        }
    }
    
      /// <summary>
      /// Protected because the class is abstract and only derived controllers can create it.
      /// </summary>
      protected TaskEditSelectOwnerAnnualPurchasingPlanTeamSupportControllerGenerated()
      {
      }
      /// <summary>
      /// All four numbered getters return the same model value, SelectedRecipientType.
      /// </summary>
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSelectedRecipientType1()
      {
        return Model.SelectedRecipientType;
      }
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSelectedRecipientType2()
      {
        return Model.SelectedRecipientType;
      }
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSelectedRecipientType3()
      {
        return Model.SelectedRecipientType;
      }
      private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode GetSelectedRecipientType4()
      {
        return Model.SelectedRecipientType;
      }
      private MVCViewElement GetUserCodeElement()
      {
        return _txtUserCodeGen;
      }
      /// <summary>
      /// Both conditions return a constant false and read no state.
      /// </summary>
      private static bool AlwaysFalseCondition1()
      {
        return false;
      }
      private static bool AlwaysFalseCondition2()
      {
        return false;
      }
      /// <summary>
      /// Despite the nullable return type this never returns null. It is true only when a recipient
      /// type is set and equals "COMPANY" by object.Equals, and false otherwise, including when
      /// none is set.
      /// </summary>
      private bool? IsCompanyRecipientSelected()
      {
        return Model.SelectedRecipientType.HasValue && object.Equals(Model.SelectedRecipientType.Value, "COMPANY");
      }
}
}
