/*
 * Supports the event subscription management screen. It turns the model's search criteria into
 * service query parameters, and it re-renders the form, the result grids and the search widget
 * straight into the HTTP response. The refresh methods update the context URL, set the page
 * number, build the form if it is not yet built, apply grid state and then render. The many small
 * accessors return either one of the form's field elements or a fixed boolean.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.Mvc.Community.Events.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated{
	public abstract partial class EventSubscriptionCommunityManagementControllerGenerated : CommunityManagementControllerBase<EventSubscriptionCommunityManagementModel>
{

protected enum PerpectiveFoldersEnum
{
	Back,
	CreateTopButton,
	ClosePopUp
}

private PerpectiveFoldersEnum? GetSelectedPerspectiveFolder()
{
	return GetPerpectiveFoldersSelectedItem ();

}

/// <summary>
/// folderName is ignored; only folderLabel is wrapped and returned.
/// </summary>
private static IValueWrapper<string> GetPerspectiveFolderLabel(string folderName, string folderLabel)
{
	return new StringValueWrapper(folderLabel);

}

/// <summary>
/// Each numbered variant of these accessors returns the same field as the unnumbered one, so every
/// set hands out the same element objects.
/// </summary>
private MVCViewElement GetAllWords2SearchElement()
{
	return _txtAllWords2Search;

}

private MVCViewElement GetAllWords2SearchAdvancedElement()
{
	return _txtAllWords2SearchAdvanced;

}

private MVCViewElement GetNameElement()
{
	return _txtName;

}

private MVCViewElement GetEventNameElement()
{
	return _txtEventName;

}

private MVCViewElement GetDescriptionElement()
{
	return _txtDescription;

}

private MVCViewElement GetJobTypeElement()
{
	return _selJobType;

}

private MVCViewElement GetBeginDateElement()
{
	return _dtmbBeginDate;

}

private MVCViewElement GetEndDateElement()
{
	return _dtmbEndDate;

}

private MVCViewElement GetStateElement()
{
	return _selState;

}

/// <summary>
/// These take no input and always return the same constant, so callers cannot change the result.
/// </summary>
private static bool GetFalseFlag1()
{
	return false;

}

private static bool GetFalseFlag2()
{
	return false;

}

private static bool GetFalseFlag3()
{
	return false;

}

private static bool GetFalseFlag4()
{
	return false;

}

private MVCViewElement GetAllWords2SearchAdvancedElement2()
{
	return _txtAllWords2SearchAdvanced;

}

private MVCViewElement GetNameElement2()
{
	return _txtName;

}

private MVCViewElement GetEventNameElement2()
{
	return _txtEventName;

}

private MVCViewElement GetDescriptionElement2()
{
	return _txtDescription;

}

private MVCViewElement GetJobTypeElement2()
{
	return _selJobType;

}

private MVCViewElement GetBeginDateElement2()
{
	return _dtmbBeginDate;

}

private MVCViewElement GetEndDateElement2()
{
	return _dtmbEndDate;

}

private MVCViewElement GetStateElement2()
{
	return _selState;

}

private static bool GetFalseFlag5()
{
	return false;

}

private static bool GetFalseFlag6()
{
	return false;

}

/// <summary>
/// Returns a nullable bool that is always true and never null.
/// </summary>
private static bool? GetTrueFlag1()
{
	return true;

}

private static bool GetFalseFlag7()
{
	return false;

}

private MVCViewElement GetAllWords2SearchAdvancedElement3()
{
	return _txtAllWords2SearchAdvanced;

}

private MVCViewElement GetNameElement3()
{
	return _txtName;

}

private MVCViewElement GetEventNameElement3()
{
	return _txtEventName;

}

private MVCViewElement GetDescriptionElement3()
{
	return _txtDescription;

}

private MVCViewElement GetJobTypeElement3()
{
	return _selJobType;

}

private MVCViewElement GetBeginDateElement3()
{
	return _dtmbBeginDate;

}

private MVCViewElement GetEndDateElement3()
{
	return _dtmbEndDate;

}

private MVCViewElement GetStateElement3()
{
	return _selState;

}

private static bool? GetTrueFlag2()
{
	return true;

}

private static bool GetFalseFlag8()
{
	return false;

}

private MVCViewElement GetAllWords2SearchAdvancedElement4()
{
	return _txtAllWords2SearchAdvanced;

}

private MVCViewElement GetNameElement4()
{
	return _txtName;

}

private MVCViewElement GetEventNameElement4()
{
	return _txtEventName;

}

private MVCViewElement GetDescriptionElement4()
{
	return _txtDescription;

}

private MVCViewElement GetJobTypeElement4()
{
	return _selJobType;

}

private MVCViewElement GetBeginDateElement4()
{
	return _dtmbBeginDate;

}

private MVCViewElement GetEndDateElement4()
{
	return _dtmbEndDate;

}

private MVCViewElement GetStateElement4()
{
	return _selState;

}

private static bool GetFalseFlag9()
{
	return false;

}

private static bool GetFalseFlag10()
{
	return false;

}

private static bool GetFalseFlag11()
{
	return false;

}

private static bool GetFalseFlag12()
{
	return false;

}

private static bool GetFalseFlag13()
{
	return false;

}

private static bool GetFalseFlag14()
{
	return false;

}

private static bool GetFalseFlag15()
{
	return false;

}

private static bool GetFalseFlag16()
{
	return false;

}

/// <summary>
/// Free text is trimmed and copied whenever it is set. The remaining filters apply only under the
/// condition below, and the perspective and paging defaults are applied last.
/// </summary>
protected virtual void FillQueryParameters (EventSubscriptionIndexedSearchCommunityQueryParametersDataContract queryPrms)
{
	if(Model.SearchCriteria.Value.AllWords2Search.HasValue){
	queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim ();
}
	// Because && binds tighter than ||, this reads as: a folder is selected, or the advanced flag
	// is set and true.
	if(Model.SelectedFolder.HasValue || Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value){
	// Text filters are trimmed and wrapped in percent signs; for example, a Name of " smith "
	// becomes "%smith%".
	if(Model.SearchCriteria.Value.Name.HasValue){
	queryPrms.Name = string.Format ("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim ());
}
	if(Model.SearchCriteria.Value.EventName.HasValue){
	queryPrms.EventName = string.Format ("%{0}%", Model.SearchCriteria.Value.EventName.Value.Trim ());
}
	if(Model.SearchCriteria.Value.Description.HasValue){
	queryPrms.Description = string.Format ("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim ());
}
	// Unlike the text filters, these four are copied without a HasValue check.
	queryPrms.JobType = Model.SearchCriteria.Value.JobType.Value;
	queryPrms.BeginDate = Model.SearchCriteria.Value.BeginDate.Value;
	queryPrms.EndDate = Model.SearchCriteria.Value.EndDate.Value;
	queryPrms.State = Model.SearchCriteria.Value.State.Value;
}
	queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
	// The perspective overrides any State chosen above: Active forces Active, Inactive forces
	// Disabled, and other perspectives keep the filter.
	switch(Model.CurrentPerspective)
{	case EventSubscriptionCommunityManagementPerspectiveEnum.Active: 
		queryPrms.State = BaseStateDataContract.Active;
		break; 
	case EventSubscriptionCommunityManagementPerspectiveEnum.Inactive: 
		queryPrms.State = BaseStateDataContract.Disabled;
		break; 
}
	// Missing indexes fall back to 1 and DefaultGridPageSize; with a size of 20 and no indexes,
	// rows 1 to 20 are requested.
	if(Model.StartIndex.HasValue){
	queryPrms.StartIdx = Model.StartIndex.Value;
} else{
	queryPrms.StartIdx = 1;
}
	if(Model.EndIndex.HasValue){
	queryPrms.EndIdx = Model.EndIndex.Value;
} else{
	// int.Parse throws if DefaultGridPageSize is missing or not numeric.
	queryPrms.EndIdx = int.Parse (ConfigurationManager.AppSettings["DefaultGridPageSize"]);
}
}

/// <summary>
/// The page number is stored before the form is initialized and the grid state is set, so the
/// rendered title and grid reflect the requested page.
/// </summary>
public virtual void RefreshMatchingResultsGrid (int pageNumber)
{
	UpdateCurrentContextUrl ();
	Model.PageNumber.Value = pageNumber;
	InitializeFieldsPartial ();
	SetGridState ();
	// The writer wraps the response output directly, so the title is emitted before the grid with
	// no enclosing view.
	using(var sw = new System.Web.UI.HtmlTextWriter (this.ControllerContext.HttpContext.Response.Output))
{
		this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render (sw);
		this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render (sw);;
}
}

#region Custom queries
/// <summary>
/// Same order of steps as RefreshMatchingResultsGrid, but it applies the custom search state and
/// renders only the custom query grid.
/// </summary>
public virtual void RefreshCustomSearchGrid (int pageNumber)
{
	UpdateCurrentContextUrl ();
	Model.PageNumber.Value = pageNumber;
	InitializeFieldsPartial ();
	SetCustomSearchGridState ();
	using(var sw = new System.Web.UI.HtmlTextWriter (this.ControllerContext.HttpContext.Response.Output))
{
		this._grdCustomQueryResultGrid.Render (sw);;
}
}

/// <summary>
/// Copies the model's advanced-search flag onto the widget before rendering, so the written widget
/// matches the model.
/// </summary>
public virtual void ResetSearchWidget ()
{
	UpdateSearchWidget ();
	WriteSearchWidget ();
}

public virtual void UpdateSearchWidget ()
{
	// Reads DisplayAdvancedParams.Value.Value without a HasValue check, so the flag is expected to
	// be set.
	this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
}

#endregion

/// <summary>
/// The form is built only on the first call; later calls reuse the existing elements, which keep
/// their current state.
/// </summary>
protected virtual void InitializeFieldsPartial ()
{
	if(this._tblMainTableTrRowMiddleTdCell1TblForm == null){
		InitializeMainTableRowMiddleCell1FormElement ();
}
}

/// <summary>
/// Renders the form field, so InitializeFieldsPartial must have run first.
/// </summary>
public virtual void WriteFieldsPartial ()
{
	using(var sw = new System.Web.UI.HtmlTextWriter (this.ControllerContext.HttpContext.Response.Output))
{
		this._tblMainTableTrRowMiddleTdCell1TblForm.Render (sw);;
}
}

public virtual void WriteSearchWidget ()
{
	using(var sw = new System.Web.UI.HtmlTextWriter (this.ControllerContext.HttpContext.Response.Output))
{
		this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render (sw);;
}
}

}
}
