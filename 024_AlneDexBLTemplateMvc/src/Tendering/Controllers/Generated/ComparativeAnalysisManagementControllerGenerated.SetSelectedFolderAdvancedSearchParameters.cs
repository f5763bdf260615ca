/*
 * Fills the comparative analysis search criteria from the name/value arguments stored on the
 * selected folder, and resets the management view to its first page.
 * SetSelectedFolderAdvancedSearchParameters makes sure a criteria object exists, then copies
 * recognised folder arguments into it. GetSelectedFolder looks up one of the model's extra folders
 * by name and code. ResetManagement and ResetCustomFolderManagement both return paging to the
 * first page at the configured grid size, run a search, clear SearchExecuted, refresh the folder
 * widget and re-render. All of them work on the shared Model, and both resets write to the grid
 * title element field.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering.DataContracts;
using AlneDex.Services.Community.Contracts.BusinessItems.DataContracts;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcLib.RuleManager.Parameters;
using AlneDex.Services.Community.Contracts.Communities;
using AlneDex.BusinessItemLibrary.MVC.Details.Parameters;
using AlneDex.Archive.Client.Interaction;
using Fenlalio.CommonLibrary.Common.Types;
using AlneDex.Mvc.Marketplace.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common.DataContracts;
using Fenlalio.CommonLibrary.MvcLib.EventHandling.EventArguments;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Configuration;
using System.Linq;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
public abstract partial class ComparativeAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ComparativeAnalysisManagementModel>
{
// BEGIN CUSTOM CODE METHOD SetSelectedFolderAdvancedSearchParameters
protected virtual void SetSelectedFolderAdvancedSearchParameters()
{
    // When ModelStorageEnabled is true, a fresh criteria object replaces any existing one on every
    // call, so the folder arguments are applied to empty criteria.
    if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
    {
        Model.SearchCriteria.Value = new ComparativeAnalysisIndexedSearchQueryParametersModel();
    }

    if (!Model.SelectedFolder.HasValue)
    {
        return;
    }

    // If the folder has no arguments, the method returns here and the criteria stay as set above.
    if (!Model.SelectedFolder.Value.Arguments.HasValue || Model.SelectedFolder.Value.Arguments.Value.ChildNodesCount == 0)
    {
        return;
    }

    // Names are matched case-insensitively under the current culture. Unknown names are ignored.
    // If a name repeats, its last occurrence wins.
    foreach (FolderArgumentModelValueNode argumentNode in Model.SelectedFolder.Value.Arguments.Value)
    {
        if (argumentNode.Value.Name.Value.Equals("DisplayAdvancedParams", StringComparison.CurrentCultureIgnoreCase))
        {
            // bool.Parse accepts only "true" or "false" in any casing, and throws FormatException
            // for any other value.
            Model.DisplayAdvancedParams.Value = bool.Parse(argumentNode.Value.Value.Value);
        }
        if (argumentNode.Value.Name.Value.Equals("AllWords2Search", StringComparison.CurrentCultureIgnoreCase))
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = argumentNode.Value.Value.Value;
        }
        if (argumentNode.Value.Name.Value.Equals("UniqueIdentifier", StringComparison.CurrentCultureIgnoreCase))
        {
            Model.SearchCriteria.Value.UniqueIdentifier.Value = argumentNode.Value.Value.Value;
        }
        if (argumentNode.Value.Name.Value.Equals("Name", StringComparison.CurrentCultureIgnoreCase))
        {
            Model.SearchCriteria.Value.Name.Value = argumentNode.Value.Value.Value;
        }
        // Both date branches share this out variable. TryParse follows the current culture, so a
        // value it cannot read, such as "31/12/2020" under en-US, leaves the date criterion
        // unchanged.
        DateTime tmpDateFilterValue;
        if (argumentNode.Value.Name.Value.Equals("CreateDateFrom", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argumentNode.Value.Value.Value, out tmpDateFilterValue))
        {
            Model.SearchCriteria.Value.CreateDateFrom.Value = tmpDateFilterValue;
        }
        if (argumentNode.Value.Name.Value.Equals("CreateDateTo", StringComparison.CurrentCultureIgnoreCase) && DateTime.TryParse(argumentNode.Value.Value.Value, out tmpDateFilterValue))
        {
            Model.SearchCriteria.Value.CreateDateTo.Value = tmpDateFilterValue;
        }
        if (argumentNode.Value.Name.Value.Equals("PPI", StringComparison.CurrentCultureIgnoreCase))
        {
            Model.SearchCriteria.Value.PPI.Value = argumentNode.Value.Value.Value;
        }
    }
}
// END CUSTOM CODE METHOD

private FolderModel GetSelectedFolder(String folderName, String folderCode)
{
    FolderModel result = null;
    if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
    {
        // SingleOrDefault returns null when no folder matches and throws InvalidOperationException
        // when more than one does. The name test uses ==, which is an exact, case-sensitive
        // comparison.
        FolderModelValueNode updatesFolder = Model.ExtraFolders.Value.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
        if (updatesFolder != null)
        {
            result = updatesFolder.Value;
        }
    }
    // Null means there are no extra folders or no folder matches both the name and the code.
    return result;
}

/// <summary>
/// updatePerspective decides only whether the perspective is reset and the folder widget refreshed.
/// Paging, search and rendering always run.
/// </summary>
private void ResetManagement(Boolean updatePerspective)
{
    // Reset Current Perspective
    if (updatePerspective)
    {
        if (ModelStorageEnabled)
        {
            Model.DisplayAdvancedParams.Value = false;
        }
        Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
    }

    // Specify order column if required
    Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);

    // Reset start and end indexes
    Model.PageNumber.Value = 0;
    Model.StartIndex.Value = 1;
    // int.Parse throws if DefaultGridPageSize is missing or not numeric. With a size of 20, the
    // first page covers StartIndex 1 to EndIndex 20.
    Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

    // Perform Search
    PerformSearch(false);
    // The flag is set after PerformSearch, so it ends false whatever that call did to it.
    Model.SearchExecuted.Value = false;

    // Refresh Folder Widget
    if (updatePerspective)
    {
        RefreshFolderWidget(FolderFolderName);
    }

    // Initializes the elements in HTML for this controller management instance
    InitializeMainTableRowMiddleCell1Element();
    if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
    {
        // The label is uppercased with current-culture rules. Without an owner, the title keeps
        // the text set during initialization.
        _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
    }
    
    // Render HTML for this controller management instance
    using (System.Web.UI.HtmlTextWriter writer = this.CreateHtmlTextWriter())
    {
        // The using block disposes the writer once the cell has been written.
        WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
    }
}

/// <summary>
/// Unlike ResetManagement, this always resets the perspective and the folder widget, and it runs
/// the custom query instead of the indexed search.
/// </summary>
private void ResetCustomFolderManagement()
{
    // Reset Current Perspective
    Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);

    // Reset start and end indexes
    Model.PageNumber.Value = 0;
    Model.StartIndex.Value = 1;
    Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

    // Reset Custom Search
    Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
    PerformCustomSearch();
    Model.SearchExecuted.Value = false;

    // Reset Fields
    InitializeFieldsPartial();
    // Page 0 matches the PageNumber reset above.
    RefreshCustomSearchGrid(0);

    // Refresh Folder Widget
    RefreshFolderWidget(FolderFolderName);

    // Cleanup Title Fields
    CleanUpTitleFields();
    // The title is assigned after CleanUpTitleFields and before WriteFieldsPartial renders the
    // fields.
    _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
    WriteFieldsPartial();
}
}
}
