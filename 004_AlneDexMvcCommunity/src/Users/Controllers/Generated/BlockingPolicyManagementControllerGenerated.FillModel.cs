/*
 * Copies a model-initialization response into this controller's model, builds the matching
 * initialization request, and applies paging and sorting settings to the result grid. FillModel
 * sets both Value and OriginalValue of each model property that the response supplies, passing
 * structured data through adapter Transform calls. FillInitModelRequestMessage fills the request
 * from the model's perspective, the current user, the screen code and the query parameters.
 * SetGridState reads the model's paging style, page number and perspective and pushes them onto
 * the grid.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Configuration;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Model;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator;
using Fenlalio.Translator.Mvc.Controllers;
using Fenlalio.Translator.Mvc.Services;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using System.Web.Routing;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Users.Generated;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Mvc.Community.Users.Models.Generated;
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
public abstract partial class BlockingPolicyManagementControllerGenerated:CommunityManagementControllerBase<BlockingPolicyManagementModel>
{
/// <summary>
/// Each response field is applied only when present, so absent fields keep whatever the model
/// already held. OnAfterFillModel runs last, so overrides see every field already copied.
/// </summary>
protected virtual void FillModel(InitBlockingPolicyManagementModelResponseMessage resp)
{
// A list that is null or has zero items is skipped rather than applied, so an empty result leaves
// the model's previous list in place.
if(resp.MatchingResult!=null&&resp.MatchingResult.Count>0)
{
// Transform receives the current model value as well as the response data, and its return value
// replaces the model value.
this.Model.MatchingResult.Value=UsersModelsAdapter.Transform(this.Model.MatchingResult.Value,resp.MatchingResult);
// OriginalValue is set to the newly loaded value, so straight after loading the current and
// original values match.
this.Model.MatchingResult.OriginalValue=this.Model.MatchingResult.Value;
}
//ENDIF
if(resp.SearchCriteria!=null)
{
this.Model.SearchCriteria.Value=UsersModelsAdapter.Transform(this.Model.SearchCriteria.Value,resp.SearchCriteria);
this.Model.SearchCriteria.OriginalValue=this.Model.SearchCriteria.Value;
}
//ENDIF
if(resp.DisplayAdvancedParams!=null){this.Model.DisplayAdvancedParams.Value=resp.DisplayAdvancedParams;this.Model.DisplayAdvancedParams.OriginalValue=this.Model.DisplayAdvancedParams.Value;}
//ENDIF
if(resp.SearchExecuted!=null){this.Model.SearchExecuted.Value=resp.SearchExecuted;this.Model.SearchExecuted.OriginalValue=this.Model.SearchExecuted.Value;}
//ENDIF
if(resp.PageNumber!=null){this.Model.PageNumber.Value=resp.PageNumber;this.Model.PageNumber.OriginalValue=this.Model.PageNumber.Value;}
//ENDIF
if(resp.StartIndex!=null){this.Model.StartIndex.Value=resp.StartIndex;this.Model.StartIndex.OriginalValue=this.Model.StartIndex.Value;}
//ENDIF
if(resp.EndIndex!=null){this.Model.EndIndex.Value=resp.EndIndex;this.Model.EndIndex.OriginalValue=this.Model.EndIndex.Value;}
//ENDIF
if(resp.CurrentPagingStyle!=null){this.Model.CurrentPagingStyle.Value=resp.CurrentPagingStyle;this.Model.CurrentPagingStyle.OriginalValue=this.Model.CurrentPagingStyle.Value;}
//ENDIF
if(resp.CustomSearchMode!=null){this.Model.CustomSearchMode.Value=resp.CustomSearchMode;this.Model.CustomSearchMode.OriginalValue=this.Model.CustomSearchMode.Value;}
//ENDIF
if(resp.SelectedFolder!=null)
{
this.Model.SelectedFolder.Value=CommonModelsAdapter.Transform(this.Model.SelectedFolder.Value,resp.SelectedFolder);
this.Model.SelectedFolder.OriginalValue=this.Model.SelectedFolder.Value;
}
//ENDIF
if(resp.CompanyText!=null){this.Model.CompanyText.Value=resp.CompanyText;this.Model.CompanyText.OriginalValue=this.Model.CompanyText.Value;}
//ENDIF
if(resp.CompanyAutoCompleteDatasource!=null&&resp.CompanyAutoCompleteDatasource.Count>0)
{
this.Model.CompanyAutoCompleteDatasource.Value=CommonModelsAdapter.Transform(this.Model.CompanyAutoCompleteDatasource.Value,resp.CompanyAutoCompleteDatasource);
this.Model.CompanyAutoCompleteDatasource.OriginalValue=this.Model.CompanyAutoCompleteDatasource.Value;
}
//ENDIF
if(resp.BaseStates!=null&&resp.BaseStates.Count>0)
{
this.Model.BaseStates.Value=CommonModelsAdapter.Transform(this.Model.BaseStates.Value,resp.BaseStates);
this.Model.BaseStates.OriginalValue=this.Model.BaseStates.Value;
}
//ENDIF
if(resp.ExtraFolders!=null&&resp.ExtraFolders.Count>0)
{
this.Model.ExtraFolders.Value=CommonModelsAdapter.Transform(this.Model.ExtraFolders.Value,resp.ExtraFolders);
this.Model.ExtraFolders.OriginalValue=this.Model.ExtraFolders.Value;
}
//ENDIF
if(resp.CustomQueryResult!=null&&resp.CustomQueryResult.Count>0)
{
this.Model.CustomQueryResult.Value=QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryResult.Value,resp.CustomQueryResult);
this.Model.CustomQueryResult.OriginalValue=this.Model.CustomQueryResult.Value;
}
//ENDIF
if(resp.CustomQueryColumns!=null&&resp.CustomQueryColumns.Count>0)
{
this.Model.CustomQueryColumns.Value=QuerybuilderModelsAdapter.Transform(this.Model.CustomQueryColumns.Value,resp.CustomQueryColumns);
this.Model.CustomQueryColumns.OriginalValue=this.Model.CustomQueryColumns.Value;
}
//ENDIF
this.OnAfterFillModel();
}
/// <summary>
/// The request describes the caller and the initial search: perspective name, user code, screen
/// code and the query parameters taken from the model.
/// </summary>
protected virtual void FillInitModelRequestMessage(InitBlockingPolicyManagementModelRequestMessage req)
{
// A new parameters object is created on every call and must exist before FillQueryParameters fills
// it below.
req.InitialSearchParameters=new BlockingPolicySearchQueryParametersDataContract();
req.PerpectiveName=this.Model.CurrentPerspective.ToString();
req.LoggedUserCode=this.CurrentUserContext.UserCode;
req.ControllerScreenCode=this.ScreenCode;
FillQueryParameters(req.InitialSearchParameters);
// The init action name is only written for Index; for any other init action the request keeps its
// default value.
if(this.Model.InitAction==BlockingPolicyManagementInitActionEnum.Index)
{
req.ControllerInitActionName=BlockingPolicyManagementInitActionEnum.Index.ToString();
}
}
public virtual void SetGridState()
{
// Style 0 selects the advanced paginator and 1 the simple one; null or any other number leaves the
// grid's current style as it is.
if(this.Model.CurrentPagingStyle.Value==0&&this.Model.CurrentPagingStyle.Value!=null)
{
_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Advanced);
}//ELSE
else if(this.Model.CurrentPagingStyle.Value==1&&this.Model.CurrentPagingStyle.Value!=null){
_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Simple);
}//ENDELSE
// Paging is applied only when the model has a page number and the grid has an active paginator;
// for example, PageNumber 3 sets CurrentPage to 3.
if((this.Model.PageNumber.Value!=null)&&_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator!=null)
{
_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage=this.Model.PageNumber.Value.Value;
// The page size comes from the DefaultGridPageSize app setting; int.Parse throws if that setting
// is missing or not a whole number.
_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize=int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
}
//ENDIF
if(this.Model.CurrentPerspective==BlockingPolicyManagementPerspectiveEnum.LastModified)
{
foreach(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn item in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
{
item.DisplayOrderBy=false;
}
//LOOP
}
//ENDIF
}
}
}
