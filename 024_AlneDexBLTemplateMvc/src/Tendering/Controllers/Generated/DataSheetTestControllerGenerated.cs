/*
 * An abstract MVC controller for a tendering screen whose only content is a data sheet manager
 * include, nested inside a form and a div. The GET actions Edit and View each record a data key
 * and may build a model with a fixed init action and perspective. They then run a credit check and
 * a before-action meta action, load the model and render the view. PostData and LockQuestionnaire
 * apply the same gates to posted form data and by default just re-render. The element tree is
 * built lazily and cached in fields and ViewData, and the stored data key is read back when the
 * service init request is filled.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers; using System; using System.Collections.Generic; using System.Linq; using System.Text; using System.Diagnostics; using System.Web.Mvc; using Fenlalio.CommonLibrary.MvcLib; using Fenlalio.CommonLibrary.SOA; using Fenlalio.CommonLibrary.Common; using Fenlalio.CommonLibrary.MvcLib.Attributes; using Fenlalio.CommonLibrary.MvcLib.CustomAttributes; using Fenlalio.CommonLibrary.MvcBase.Controllers; using Fenlalio.CommonLibrary.MvcBase.Resources; using Fenlalio.CommonLibrary.MvcBase.Models; using Fenlalio.CommonLibrary.Paging; using Fenlalio.CommonLibrary.Collections; using Fenlalio.CommonLibrary.EntitiesBase; using Fenlalio.CommonLibrary.MvcLib.Controllers; using Fenlalio.CommonLibrary.MvcLib.ExtensionMethods; using Fenlalio.CommonLibrary.MvcLib.Expressions; using Fenlalio.CommonLibrary.MvcLib.TreeModel; using Fenlalio.CommonLibrary.MvcLib.ValidationRules; using Fenlalio.CommonLibrary.MvcLib.ViewElements; using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes; using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements; using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Tables; using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events; using AlneDex.BLTemplate.Services; using AlneDex.BLTemplate.Services.Contracts; using AlneDex.BLTemplate.Services.Contracts.Tendering; using AlneDex.Mvc.Marketplace.DataSheet.Models; using AlneDex.Services.Marketplace.Contracts.DataSheet; using AlneDex.Mvc.Marketplace.TenderingSupport.Models; using Fenlalio.CommonLibrary.MvcBase.Common.Models; using AlneDex.DataSheetManager.DataSheet.Controllers; using AlneDex.Services.Marketplace.Contracts; using AlneDex.BusinessItemLibrary.Services.Contracts; using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes; using Fenlalio.CommonLibrary.MvcBase.Helpers; using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Trees; using System.Configuration; using Fenlalio.CommonLibrary.DocumentsManager.Model; using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
/// <summary>
/// Generic over DataSheetTestModel, so the base's Model property is typed to this screen's model.
/// The Internal, Initialize and Process methods are virtual hooks for a derived controller.
/// </summary>
public abstract class DataSheetTestControllerGenerated : BusinessLineControllerBase<DataSheetTestModel>
{
#region Constants

private const string AREA_NAME = "Tendering";
private const string CONTROLLER_NAME = "DataSheetTest";
private const string VIEW_NAME = "DataSheetTest";

#endregion

#region Cached values from the context

/// <summary>
/// When null, Edit and View fall back to their own perspective, while CreateModel passes the null
/// through to the model constructor.
/// </summary>
private DataSheetTestPerspectiveEnum? _currentPerspective;

private DataSheetTestInitActionEnum? _currentInitAction;

#endregion

#region Private Members

protected MVCViewForm _frmMainForm;

protected MVCViewDiv _frmMainFormDivDataSheet;

/// <summary>
/// Built by InitializeDataSheetElement, and also reachable without the form through
/// GetDataSheetController.
/// </summary>
protected MVCViewInclude<DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, DataSheetTestModel> _incDataSheet = null;
#endregion

#region Overriden properties

public override string ReleaseName { get { return "BusinessLine"; } }

public override string AreaName { get { return AREA_NAME; } }

public override string ControllerName { get { return CONTROLLER_NAME; } }

public override string ViewName { get { return VIEW_NAME; } }

public override string ScreenCode { get { return "BusinessLine.Tendering.DataSheetTest"; } }

private List<string> availableScreenCodes = null;

public override List<string> BreadCrumbAvailabledScreenCodes()
{
// Created on first call and then returned as the same empty instance, so items added by a caller
// persist across calls on this controller.
return availableScreenCodes ?? (availableScreenCodes = new List<string>());
}

#endregion

#region Initialize Elements Methods

/// <summary>
/// Builds the form only once per controller instance. The div must be initialized first so that a
/// non-null child is added. Storing the form in ViewData under its id is how the view reaches the
/// element tree.
/// </summary>
public virtual void InitializeMainFormElement()
{
if (_frmMainForm == null)
{
_frmMainForm = new MVCViewForm { Controller=this, Id="frmMainForm"};
_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeMainFormDataSheetElement();
_frmMainForm.ChildElements.Add(_frmMainFormDivDataSheet);

ViewData["frmMainForm"] = _frmMainForm;
}
}

public virtual void InitializeMainFormDataSheetElement()
{
if (_frmMainFormDivDataSheet == null)
{
// ParentElement captures _frmMainForm as it is at this moment, so calling this method before
// InitializeMainFormElement leaves the div with a null parent.
_frmMainFormDivDataSheet = new MVCViewDiv { Controller=this, Id="frmMainForm_divDataSheet", ParentElement=_frmMainForm};
_frmMainFormDivDataSheet.ChildElements = new MVCViewElementCollection<MVCViewElement>();
InitializeDataSheetElement();
_frmMainFormDivDataSheet.ChildElements.Add(_incDataSheet);

}
}

public virtual void InitializeDataSheetElement()
{
if (_incDataSheet == null)
{
_incDataSheet = new MVCViewInclude<DataSheetManagerController, AlneDex.DataSheetManager.DataSheet.Models.DataSheetManagerModel, DataSheetTestModel>() { Controller=this, Id="incDataSheet", Name="incDataSheet", ParentElement=_frmMainFormDivDataSheet, RenderElementId="MainFormDataSheet"};
// The model creator is built from Model at the time of creation, so the include must be
// initialized after the model exists.
_incDataSheet.ModelCreator =  new DataSheetTestDataSheetModelCreator(Model);
}
}

/// <summary>
/// Base elements come first, then this screen's form tree, then the post-initialization hook.
/// </summary>
public override void InitializeElements()
{
base.InitializeElements();
InitializeMainFormElement();

OnAfterInitializeElements();
}

/// <summary>
/// As shown, every perspective branch leaves the result null, so the method returns null until a
/// derived class overrides it. The same holds for the help text and tooltip variants below.
/// </summary>
protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
{

IValueWrapper<string> result = null;

switch (Model.CurrentPerspective)
{
case DataSheetTestPerspectiveEnum.Default:
{

}
break;


case DataSheetTestPerspectiveEnum.Edit:
{

}
break;


case DataSheetTestPerspectiveEnum.View:
{

}
break;


}

return result;
}

protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
{

IValueWrapper<string> result = null;

switch (Model.CurrentPerspective)
{
case DataSheetTestPerspectiveEnum.Default:
{

}
break;


case DataSheetTestPerspectiveEnum.Edit:
{

}
break;


case DataSheetTestPerspectiveEnum.View:
{

}
break;


}

return result;
}

protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
{

IValueWrapper<string> result = null;

switch (Model.CurrentPerspective)
{
case DataSheetTestPerspectiveEnum.Default:
{

}
break;


case DataSheetTestPerspectiveEnum.Edit:
{

}
break;


case DataSheetTestPerspectiveEnum.View:
{

}
break;


}

return result;
}

/// <summary>
/// Only the form and the div are reset. _incDataSheet and its model creator survive, so the next
/// InitializeElements call adds the same include to a new div.
/// </summary>
protected virtual void CleanElements()
{
_frmMainForm = null;
_frmMainFormDivDataSheet = null;
}

protected override void SetModelDefaultValues()
{
}

protected override void InitializeModelAttributes()
{


}

#endregion




#region PostData

/// <summary>
/// Without model storage the model is rebuilt here only when missing, and posted values are then
/// applied to it. If the credit check or the before-action step fails, a message is added. Non-AJAX
/// requests get the full view re-rendered, while AJAX requests receive an EmptyResult. Credits are
/// charged only after the action runs and IsActionSuccesful reports success.
/// </summary>
public ActionResult PostData(FormCollection frmData)
{
if (!ModelStorageEnabled && Model == null)
{
InitializeModel();
}
UpdateValueNodes(frmData);

        MainFormUpdateReferenceDataVersionNorm();

        ActionResult result = new EmptyResult();
var shouldExecuteAction = HasCreditsToPerformAction("DataSheetTest.PostData");
if (shouldExecuteAction)
{
if(ExecuteBeforeActionMetaAction("PostData"))
{
result = PostDataInternal(frmData);
ExecuteAfterActionMetaAction("PostData");

if(IsActionSuccesful())
{
CreditManagementHelper.CreditViewAction(this, ScreenCode+".DataSheetTest.PostData", "DataSheetTest", "BusinessLine");
}
}
else
{
AddExecuteBeforeActionFailedMessage("PostData");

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
/// The default implementation just rebuilds the elements and re-renders with the updated model.
/// </summary>
protected virtual ActionResult PostDataInternal(FormCollection frmData)
{
InitializeElements();
return View(ViewName, Model);
}

#endregion
/// <summary>
/// Follows exactly the PostData flow, with its own credit key and meta action name.
/// </summary>
public ActionResult LockQuestionnaire(FormCollection frmData)
{
if (!ModelStorageEnabled && Model == null)
{
InitializeModel();
}
UpdateValueNodes(frmData);

        MainFormUpdateReferenceDataVersionNorm();

        ActionResult result = new EmptyResult();
var shouldExecuteAction = HasCreditsToPerformAction("DataSheetTest.LockQuestionnaire");
if (shouldExecuteAction)
{
if(ExecuteBeforeActionMetaAction("LockQuestionnaire"))
{
result = LockQuestionnaireInternal(frmData);
ExecuteAfterActionMetaAction("LockQuestionnaire");

if(IsActionSuccesful())
{
CreditManagementHelper.CreditViewAction(this, ScreenCode+".DataSheetTest.LockQuestionnaire", "DataSheetTest", "BusinessLine");
}
}
else
{
AddExecuteBeforeActionFailedMessage("LockQuestionnaire");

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
/// The default implementation only re-renders, and a derived class supplies any locking behaviour.
/// </summary>
protected virtual ActionResult LockQuestionnaireInternal(FormCollection frmData)
{
InitializeElements();
return View(ViewName, Model);
}




#region FormData manipulation
public virtual void FillModelWithMainFormFormData(FormCollection frmData)
{
}

private void MainFormUpdateReferenceDataVersionNorm()
{

}

private void MainFormExtensibleAttributesUpdate()
{
}







#endregion

#region CreateModel
protected override DataSheetTestModel CreateModel()
{
// Both cached context values may be null here.
return new DataSheetTestModel(_currentInitAction,_currentPerspective);
}

#endregion

#region Edit

/// <summary>
/// Kept so that FillInitModelRequestMessage can send it to the service when InitAction is Edit.
/// </summary>
private string _editDataKey;

[AcceptVerbs(HttpVerbs.Get)]
public ActionResult Edit(string dataKey)
{ 
_editDataKey = dataKey;
// With model storage enabled, a new model is created on every Edit request. The steps run in
// order: instantiation hooks, model attributes, bound arguments, defaults, and finally the context
// URL, which depends on the finished model.
if (ModelStorageEnabled)
{
BeforeModelInstanciation();
// For example, if no perspective is cached the model opens with init action Edit and perspective
// Edit.
Model = new DataSheetTestModel(DataSheetTestInitActionEnum.Edit, _currentPerspective ?? DataSheetTestPerspectiveEnum.Edit);
AfterModelInstanciation();

InitializeModelAttributes();
ProcessEditBoundArguments();
SetModelDefaultValues();
UpdateCurrentContextUrl();
}

ActionResult result = new EmptyResult();
var shouldExecuteAction = HasCreditsToPerformAction("DataSheetTest.Edit");
if (shouldExecuteAction)
{
if(ExecuteBeforeActionMetaAction("Edit"))
{
result = EditInternal();
ExecuteAfterActionMetaAction("Edit");
if(IsActionSuccesful())
{
CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DataSheetTest.Edit", "DataSheetTest", "BusinessLine");
}
}
else
{
AddExecuteBeforeActionFailedMessage("Edit");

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
/// If loading the model started a redirect, an EmptyResult is returned and element building is
/// skipped. AvoidInitializingElements likewise renders the view without building the elements or
/// view actions.
/// </summary>
protected virtual ActionResult EditInternal()
{
InitModel();

if (IsRequestBeingRedirected)
{
return new EmptyResult();
}

if (!AvoidInitializingElements)
{
InitializeElements();
InitializeViewActions();
}

return View(ViewName, Model);
}

protected virtual void ProcessEditBoundArguments()
{
}

protected virtual String GetEditHyperLink()
{

StringBuilder builder = new StringBuilder();
builder.Append("Tendering/DataSheetTest/Edit");
// AppendFormat writes the enum name, so the Edit perspective yields
// "Tendering/DataSheetTest/Edit?Perspective=Edit". The data key is not included in the link.
builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

return builder.ToString();
}
#endregion


#region View

/// <summary>
/// Kept so that FillInitModelRequestMessage can send it to the service when InitAction is View.
/// </summary>
private string _viewDataKey;

[AcceptVerbs(HttpVerbs.Get)]
public ActionResult View(string dataKey)
{ 
_viewDataKey = dataKey;
if (ModelStorageEnabled)
{
BeforeModelInstanciation();
// For example, if no perspective is cached the model opens with init action View and perspective
// View.
Model = new DataSheetTestModel(DataSheetTestInitActionEnum.View, _currentPerspective ?? DataSheetTestPerspectiveEnum.View);
AfterModelInstanciation();

InitializeModelAttributes();
ProcessViewBoundArguments();
SetModelDefaultValues();
UpdateCurrentContextUrl();
}

ActionResult result = new EmptyResult();
var shouldExecuteAction = HasCreditsToPerformAction("DataSheetTest.View");
if (shouldExecuteAction)
{
if(ExecuteBeforeActionMetaAction("View"))
{
result = ViewInternal();
ExecuteAfterActionMetaAction("View");
if(IsActionSuccesful())
{
CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DataSheetTest.View", "DataSheetTest", "BusinessLine");
}
}
else
{
AddExecuteBeforeActionFailedMessage("View");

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

protected virtual ActionResult ViewInternal()
{
InitModel();

if (IsRequestBeingRedirected)
{
return new EmptyResult();
}

if (!AvoidInitializingElements)
{
InitializeElements();
InitializeViewActions();
}

return View(ViewName, Model);
}

protected virtual void ProcessViewBoundArguments()
{
}

/// <summary>
/// Built like GetEditHyperLink but with the View path, so the View perspective yields
/// "Tendering/DataSheetTest/View?Perspective=View".
/// </summary>
protected virtual String GetViewHyperLink()
{

StringBuilder builder = new StringBuilder();
builder.Append("Tendering/DataSheetTest/View");
builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

return builder.ToString();
}
#endregion


/// <summary>
/// Returns null when there is no model or when InitAction is neither Edit nor View.
/// </summary>
protected override String GetHyperLink()
{
String result = null;
if (Model != null)
{
if(Model.InitAction == DataSheetTestInitActionEnum.Edit)
{
result = GetEditHyperLink();
}

if(Model.InitAction == DataSheetTestInitActionEnum.View)
{
result = GetViewHyperLink();
}
}

return result;
}

/// <summary>
/// Each perspective maps to its own id. A null model uses the Default id, and any other perspective
/// returns null.
/// </summary>
protected override String GetPageId()
{
String result = null;
if (Model != null)
{
if(Model.CurrentPerspective == DataSheetTestPerspectiveEnum.Default)
{
result = "10004397";
}

if(Model.CurrentPerspective == DataSheetTestPerspectiveEnum.Edit)
{
result = "10004403";
}

if(Model.CurrentPerspective == DataSheetTestPerspectiveEnum.View)
{
result = "10004412";
}
}
else
{
result = "10004397";
}

return result;
}

/// <summary>
/// Uses the same ids as GetPageId with a "tendering." prefix. Unlike GetPageId, a null model
/// returns null here.
/// </summary>
protected override String GetPackageId()
{
String result = null;
if (Model != null)
{
if(Model.CurrentPerspective == DataSheetTestPerspectiveEnum.Default)
{
result = "tendering.10004397";
}

if(Model.CurrentPerspective == DataSheetTestPerspectiveEnum.Edit)
{
result = "tendering.10004403";
}

if(Model.CurrentPerspective == DataSheetTestPerspectiveEnum.View)
{
result = "tendering.10004412";
}
}

return result;
}

protected override void InitModelInternal()
{
// When AvoidCallingInitTransaction is set, both the service call and the page name assignment are
// skipped, and the model keeps whatever it already holds.
if (!AvoidCallingInitTransaction)
{
InitDataSheetTestModelResponseMessage response = null;

// The proxy is disposed by the using block before the response is applied, so FillModel works only
// on the returned message.
using (var proxy = new TenderingServiceClient())
{
InitDataSheetTestModelRequestMessage request = new InitDataSheetTestModelRequestMessage(CurrentUserContext);
FillInitModelRequestMessage(request);
response = proxy.InitDataSheetTestModel(request);
}

FillModel(response);
Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "DataSheetTest"));
}
}

/// <summary>
/// The response must not be null, because its members are read directly. Each model field is
/// overwritten only when the response carries a value, so absent fields keep their current values.
/// After a transform yields a non-null value, OriginalValue is set to that same value so that later
/// comparisons start from the loaded state.
/// </summary>
protected virtual void FillModel(InitDataSheetTestModelResponseMessage resp)
{
if (resp.CurrentSheet!= null)
{	   
Model.CurrentSheet.Value = DataSheetModelsAdapter.Transform(Model.CurrentSheet.Value, resp.CurrentSheet);			
if (Model.CurrentSheet.Value!= null)
{				
Model.CurrentSheet.OriginalValue= Model.CurrentSheet.Value;}
}	 
// DataSheetType is nullable, so it is copied only when it has a value.
if (resp.DataSheetType.HasValue)
{	 
Model.DataSheetType.Value = resp.DataSheetType;
if (Model.DataSheetType.Value != null)
{
Model.DataSheetType.OriginalValue = Model.DataSheetType.Value;}
}	 	   
if (resp.CurrentDivision!= null)
{	   
Model.CurrentDivision.Value = TenderingSupportModelsAdapter.Transform(Model.CurrentDivision.Value, resp.CurrentDivision);			
if (Model.CurrentDivision.Value!= null)
{				
Model.CurrentDivision.OriginalValue= Model.CurrentDivision.Value;}
}	 
// An empty Divisions list is treated like a missing one and leaves the model's divisions
// unchanged.
if (resp.Divisions != null && resp.Divisions.Count > 0)
{	   
Model.Divisions.Value = CommonModelsAdapter.Transform(Model.Divisions.Value, resp.Divisions);			
if (Model.Divisions.Value != null)
{				
Model.Divisions.OriginalValue= Model.Divisions.Value;}
}

OnAfterFillModel();
}

/// <summary>
/// The data key comes from whichever action set the model's InitAction. For any other init action,
/// neither DataKey nor ControllerInitActionName is set here.
/// </summary>
protected virtual void FillInitModelRequestMessage(InitDataSheetTestModelRequestMessage req)
{

if (Model.InitAction == DataSheetTestInitActionEnum.Edit)
{
req.DataKey = _editDataKey;
req.ControllerInitActionName = DataSheetTestInitActionEnum.Edit.ToString();
}

if (Model.InitAction == DataSheetTestInitActionEnum.View)
{
req.DataKey = _viewDataKey;
req.ControllerInitActionName = DataSheetTestInitActionEnum.View.ToString();
}

}

#region Helper Methods

/// <summary>
/// This lets a caller reach the included controller even if the element tree was never built. The
/// include is created on demand, and its model is loaded through the model creator only while
/// IncludedController is still null.
/// </summary>
protected DataSheetManagerController GetDataSheetController()
{
if (_incDataSheet == null)
{
InitializeDataSheetElement();
}
if (_incDataSheet.IncludedController == null)
{
_incDataSheet.ModelCreator.LoadModel(_incDataSheet);
}
return _incDataSheet.IncludedController;
}




#endregion

}
}
