/*
 * Links the administrative dossier template management screen to its service and grids. FillModel
 * copies an init response into the screen model, and FillInitModelRequestMessage builds the init
 * request from the model. SetGridState and SetCustomSearchGridState turn the model's paging style
 * and page number into settings on two result grids. FillModel copies a field only when the
 * response carries it, and lists only when they are non-empty. Each copied field also gets its
 * OriginalValue set to the same value, and OnAfterFillModel runs at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using AlneDex.Services.Community.Contracts.Administrativedocuments;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementModel>
{
/// <summary>
/// Result-list grid that SetGridState configures; it must be assigned before SetGridState runs, or
/// the first call on it throws NullReferenceException.
/// </summary>
protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;

/// <summary>
/// Also sent to the service as ControllerScreenCode in FillInitModelRequestMessage.
/// </summary>
public override string ScreenCode
{
    get 
    {
        return "Chamber_Administrativedocuments_AdministrativeDossierTemplate_AdministrativeDossierTemplateManagement";
    }
}

#region FillModel

/// <summary>
/// Fill the Model with Data Retrieved from the Service
/// </summary>
/// <param name="resp">The Response contract retrieved from the Service</param>
/// <returns>void</returns>
protected virtual void FillModel(InitAdministrativeDossierTemplateManagementModelResponseMessage resp)
{
    // Lists are taken only when non-null and non-empty, so an empty list in the response leaves
    // the model's existing value in place rather than clearing it.
    if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
    {
        // Transform is given the current model value together with the response data, and its
        // result replaces Value.
        Model.MatchingResult.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);

                // OriginalValue is set to whatever Value now holds; each field below repeats this
                // pairing.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
    }

    if (resp.SearchCriteria != null)
    {
        Model.SearchCriteria.Value = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativedocumentsModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
        Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
    }

    // Single values are checked only for null, so a null field keeps the model's previous value,
    // while any non-null value, including zero or false, is copied.
    if (resp.DisplayAdvancedParams != null)
    {
        Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
        Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
    }

    if (resp.SearchExecuted != null)
    {
        Model.SearchExecuted.Value = resp.SearchExecuted;
        Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
    }

    if (resp.PageNumber != null)
    {
        Model.PageNumber.Value = resp.PageNumber;
        Model.PageNumber.OriginalValue = Model.PageNumber.Value;
    }

    if (resp.StartIndex != null)
    {
        Model.StartIndex.Value = resp.StartIndex;
        Model.StartIndex.OriginalValue = Model.StartIndex.Value;
    }

    if (resp.EndIndex != null)
    {
        Model.EndIndex.Value = resp.EndIndex;
        Model.EndIndex.OriginalValue = Model.EndIndex.Value;
    }

    if (resp.CurrentPagingStyle != null)
    {
        Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
        Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
    }

    if (resp.CustomSearchMode != null)
    {
        Model.CustomSearchMode.Value = resp.CustomSearchMode;
        Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
    }

    // SelectedFolder is a single object, so only null is checked, unlike the list fields.
    if (resp.SelectedFolder != null)
    {
        Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);

                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
    }

    if (resp.BaseStates != null && resp.BaseStates.Count > 0)
    {
        Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);

                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
    }

    if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
    {
        Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);

                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
    }



    // Query-builder data goes through QuerybuilderModelsAdapter instead of the common adapter.
    if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
    {
        Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);

                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
    }

    if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
    {
        Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);

                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
    }



    // Runs after every field is set, so an override sees the fully filled model.
    OnAfterFillModel();
}
#endregion
#region FillInitModelRequestMessage

/// <summary>
/// Fills the Service Message Request Data with Model Data
/// </summary>
/// <param name="req">The Request contract to be filled</param>
/// <returns>void</returns>
protected virtual void FillInitModelRequestMessage(InitAdministrativeDossierTemplateManagementModelRequestMessage req)
{
    // A fresh parameters object is created on each call and then filled by FillQueryParameters
    // below.
    req.InitialSearchParameters = new AdministrativeDossierTemplateSearchQueryQueryParametersDataContract();

    // The perspective is sent as the enum member's name.
    req.PerpectiveName = Model.CurrentPerspective.ToString();

    req.LoggedUserCode = CurrentUserContext.UserCode;
    req.ControllerScreenCode = ScreenCode;

    FillQueryParameters(req.InitialSearchParameters);

    // ControllerInitActionName is set only for the Index init action; for any other value it is
    // left unset.
    if (Model.InitAction == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementInitActionEnum.Index)
    {
        req.ControllerInitActionName = AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementInitActionEnum.Index.ToString();
    }
}
#endregion

#region SetGridState

public virtual void SetGridState()
{
    // Style 0 selects Detail and 1 selects List; any other value, or no value, leaves the grid's
    // current style unchanged.
    if (Model.CurrentPagingStyle.Value == 0)
    {
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Detail);
    }
    else if (Model.CurrentPagingStyle.Value == 1)
    {
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.List);
    }

    // Set Resultset Page
    if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
    {
        // Reached only when PageNumber has a value and the grid has an active paginator; for
        // example, PageNumber 3 sets CurrentPage to 3.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
        // The page size is read from the DefaultGridPageSize app setting on each call; int.Parse
        // throws ArgumentNullException if the setting is missing and FormatException if it is not
        // a whole number.
        _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
    }

    // In the LastModified perspective, ordering by column header is switched off for every header
    // column of the result grid.
    if (Model.CurrentPerspective == AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementPerspectiveEnum.LastModified) {
    foreach (MVCViewGridHeaderColumn headerColumn in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
    {
      headerColumn.DisplayOrderBy = false;
    }}

}
#endregion
#region SetCustomSearchGridState

public virtual void SetCustomSearchGridState()
{
    // Uses the same style mapping as SetGridState, but for the custom query result grid, and has
    // no perspective-based ordering switch.
    if (Model.CurrentPagingStyle.Value == 0)
    {
        _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.Detail);
    }
    else if (Model.CurrentPagingStyle.Value == 1)
    {
        _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.List);
    }

    // Set Resultset Page
    if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
    {
        _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
        // Uses the same DefaultGridPageSize setting and throws on the same bad values as
        // SetGridState.
        _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
    }
}
#endregion

}
}
