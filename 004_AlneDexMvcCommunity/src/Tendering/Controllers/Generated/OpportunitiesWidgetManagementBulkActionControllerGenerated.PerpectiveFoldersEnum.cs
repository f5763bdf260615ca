using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.ServiceModel;
using System.Web;
using System.Web.Hosting;
using System.Web.Security;
using System.Web.Routing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Net.Mail;
using System.IO.Compression;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager.Services;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Urls;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Controls;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Sections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc.Attributes;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    public abstract partial class OpportunitiesWidgetManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionModel >
    {
#region Enums
#region Perspectives
/// <summary>
/// Enum with all available Perspectives in this controler.
/// </summary>
protected enum PerpectiveFoldersEnum 
{
/// <summary>
/// These values are fixed per folder. Changing one changes which folder a stored or compared value
/// refers to.
/// </summary>
Back =  0,
TopDelete =  1,
ClosePopUp =  2,
}
#endregion
#endregion
#region Perspectives
#region LoadPerspectives
/// <summary>
/// Gets the perspective folder selected item.
/// </summary>
/// <returns>The selected item.</returns>
    private System.Nullable<PerpectiveFoldersEnum> PerpectiveFoldersSelectedItemGetterTest()
    {
        // The selected folder is nullable, meaning no folder need be selected.
        return this.GetPerpectiveFoldersSelectedItem();
    }
/// <summary>
/// Gets the perspective folder tooltip.
/// </summary>
/// <returns>The folder tooltip.</returns>
    private static IValueWrapper<string> PerpectiveFoldersTooltipGetterTest(string folderName, string folderLabel)
    {
        // folderName is not used. The tooltip is always the folder label.
        return new StringValueWrapper(folderLabel);
    }
/// <summary>
/// Gets the perspective folder tooltip.
/// </summary>
/// <returns>The folder tooltip.</returns>
    private static IValueWrapper<string> PerpectiveFoldersAlternateTooltipGetterTest(string folderName, string folderLabel)
    {
        // As with the main tooltip, the alternate tooltip is always the label, and folderName is
        // ignored.
        return new StringValueWrapper(folderLabel);
    }
#endregion
#region View Element Getters
/// <summary>
/// Gets the view element of the all words search editor.
/// </summary>
    private MVCViewElement AllWords2Search_Display()
    {
        // The display getter and the visible and enabled getters for each field all return the
        // same element instance, so a rule applied through one of them acts on the same control.
        return _txtAllWords2Search;
    }
/// <summary>
/// Gets the view element of the advanced all words search editor.
/// </summary>
    private MVCViewElement AllWords2SearchAdvanced_Display()
    {
        return _txtAllWords2SearchAdvanced;
    }
/// <summary>
/// Gets the view element of the title editor.
/// </summary>
    private MVCViewElement Title_Display()
    {
        return _txtTitle;
    }
/// <summary>
/// Gets the view element of the description editor.
/// </summary>
    private MVCViewElement Description_Display()
    {
        return _txtDescription;
    }
/// <summary>
/// Gets the view element of the widget code editor.
/// </summary>
    private MVCViewElement WidgetCode_Display()
    {
        return _txtWidgetCode;
    }
/// <summary>
/// Gets the view element of the company code hidden field.
/// </summary>
    private MVCViewElement CompanyCodeHidden_Display()
    {
        return _hdnCompanyCodeHidden;
    }
/// <summary>
/// Gets the view element of the company code editor.
/// </summary>
    private MVCViewElement CompanyCodeText_Display()
    {
        return _txtCompanyCodeText;
    }
/// <summary>
/// Gets the view element of the market code select.
/// </summary>
    private MVCViewElement MarketCode_Display()
    {
        return _selMarketCode;
    }
/// <summary>
/// Gets the view element of the procedure profile name select.
/// </summary>
    private MVCViewElement ProcedureProfileName_Display()
    {
        return _selProcedureProfileName;
    }
    /// <summary>
    /// This returns the same instance as AllWords2SearchAdvanced_Display.
    /// </summary>
    private MVCViewElement AllWords2SearchAdvancedVisibleEditor()
    {
        return _txtAllWords2SearchAdvanced;
    }
    private MVCViewElement TitleVisibleEditor()
    {
        return _txtTitle;
    }
    private MVCViewElement DescriptionVisibleEditor()
    {
        return _txtDescription;
    }
    private MVCViewElement WidgetCodeVisibleEditor()
    {
        return _txtWidgetCode;
    }
    private MVCViewElement CompanyCodeHiddenVisibleEditor()
    {
        return _hdnCompanyCodeHidden;
    }
    private MVCViewElement CompanyCodeTextVisibleEditor()
    {
        return _txtCompanyCodeText;
    }
    private MVCViewElement MarketCodeVisibleEditor()
    {
        return _selMarketCode;
    }
    private MVCViewElement ProcedureProfileNameVisibleEditor()
    {
        return _selProcedureProfileName;
    }
    /// <summary>
    /// This returns the same instance as the visible-editor getter for the field.
    /// </summary>
    private MVCViewElement AllWords2SearchAdvancedEnabledEditor()
    {
        return _txtAllWords2SearchAdvanced;
    }
    private MVCViewElement TitleEnabledEditor()
    {
        return _txtTitle;
    }
    private MVCViewElement DescriptionEnabledEditor()
    {
        return _txtDescription;
    }
    private MVCViewElement WidgetCodeEnabledEditor()
    {
        return _txtWidgetCode;
    }
    private MVCViewElement CompanyCodeHiddenEnabledEditor()
    {
        return _hdnCompanyCodeHidden;
    }
    private MVCViewElement CompanyCodeTextEnabledEditor()
    {
        return _txtCompanyCodeText;
    }
    private MVCViewElement MarketCodeEnabledEditor()
    {
        return _selMarketCode;
    }
    private MVCViewElement ProcedureProfileNameEnabledEditor()
    {
        return _selProcedureProfileName;
    }
/// <summary>
/// Gets the value of the hide results check box.
/// </summary>
    private static System.Nullable<bool> SearchExecutedHideResultsCheckBoxValue()
    {
        // The hide-results check box is always reported as unchecked, so results stay shown after
        // a search.
        return new System.Nullable<bool>(false);
    }
/// <summary>
/// Gets if the search button is enabled.
/// </summary>
    private static System.Nullable<bool> SearchButton2Enabled()
    {
        // The search button is always enabled, whatever the state of the form.
        return new System.Nullable<bool>(true);
    }
#endregion
#region Editors Visible
    private static bool _txtAllWords2SearchAdvancedDisplayEditorsVisibleGetterTest()
    {
        // Always false, so this editor is never shown in display mode. The same holds for every
        // getter in this region.
        return false;
    }
    private static bool _txtTitleDisplayEditorsVisibleGetterTest()
    {
        return false;
    }
    private static bool _txtDescriptionDisplayEditorsVisibleGetterTest()
    {
        return false;
    }
    private static bool _txtWidgetCodeDisplayEditorsVisibleGetterTest()
    {
        return false;
    }
    private static bool _hdnCompanyCodeHiddenDisplayEditorsVisibleGetterTest()
    {
        return false;
    }
    private static bool _txtCompanyCodeTextDisplayEditorsVisibleGetterTest()
    {
        return false;
    }
    private static bool _selMarketCodeDisplayEditorsVisibleGetterTest()
    {
        return false;
    }
    private static bool _selProcedureProfileNameDisplayEditorsVisibleGetterTest()
    {
        return false;
    }
#endregion
#region Perspective Visibility
/// <summary>
/// Returns if the Delete perspective is the current one.
/// </summary>
/// <returns>True if the Perspective folder must be selected.</returns>
    private System.Nullable<bool> ComparisonsPerspectiveVisibleGetter()
    {
        // This compares against Delete, the same value used by DeletePerspectiveVisibleGetter, so
        // both getters always return the same result. object.Equals yields false when
        // CurrentPerspective is null.
        return object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete);
    }
/// <summary>
/// Returns if the Delete perspective is the current one.
/// </summary>
/// <returns>True if the Perspective folder must be selected.</returns>
    private System.Nullable<bool> DeletePerspectiveVisibleGetter()
    {
        // True only when the model's current perspective is Delete. A null perspective gives
        // false.
        return object.Equals(this.Model.CurrentPerspective, AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetManagementBulkActionPerspectiveEnum.Delete);
    }
#endregion
#region Previous Context Links
/// <summary>
/// Returns the url of the previous context.
/// </summary>
/// <returns>The url.</returns>
    private UrlValueWrapper SearchExecutedButton3BackWithinPopUpUrlGetterTest()
{
    // The Back button inside the popup returns to the URL stored in the model as the previous
    // context.
    return this.Model.PreviousContextUrl;
}
/// <summary>
/// Returns the url of the previous context.
/// </summary>
/// <returns>The url.</returns>
    private UrlValueWrapper ClosePopUpUrlGetterTest()
{
    // Closing the popup goes to the same previous-context URL as the Back button.
    return this.Model.PreviousContextUrl;
}
#endregion
#endregion
#region Actions
#region Perform Search
/// <summary>
/// Virtual method that wraps the code to perform the search.
/// </summary>
/// <param name="mantainPreviousValues">If we  want to mantain the previous values of the result.</param>
    protected virtual void PerformSearch(bool mantainPreviousValues)
    {
        // The flag is set before the service is called, so it is already true if validation fails
        // or the call throws. In either case the previous MatchingResult is kept.
        this.Model.SearchExecuted.Value = true;
        
        // The using block disposes the WCF client on every exit path, including a faulted call.
        using(var client = new AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient())
        {
        	CustomListDataContract<AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchQueryResultSetDataContract> queryResult = null;
            // The request carries the current user's context, so the service runs the search with
            // that user's identity.
            var request = new AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchRequestMessage(UserContext.CurrentUserContext);
            request.QueryParameters = new AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetIndexedSearchQueryParametersDataContract();
            // The query parameters must be filled before validation, because
            // ValidateSearchParameters checks the filled object.
            FillQueryParameters(request.QueryParameters);
            // When validation fails, no service call is made and MatchingResult keeps its last
            // value.
            if (ValidateSearchParameters(request.QueryParameters))
            {
            	var response = client.OpportunitiesWidgetIndexedSearch(request);
            	queryResult = response.QueryResult;
            	// mantainPreviousValues picks between replacing the result set and merging the new
            	// page into it.
            	if (!mantainPreviousValues)
            	{
            		// Passing null as the existing value builds the result set only from this
            		// response, dropping earlier rows.
            		this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(null, queryResult);
            	}
            	else
            	{
            		// The current value is passed in, so the transform can combine it with the new
            		// rows, as needed when more pages are loaded into the same list.
            		this.Model.MatchingResult.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.MatchingResult.Value, queryResult);
            	}
        	}
        }
    }
#endregion
#region Get Selected Opportunities Widget Configs
/// <summary>
/// Gets the pocedures selected.
/// </summary>
/// <param name="selectedIds">List of ids of selected OpportunitiesWidgetConfigs.</param>
/// <param name="remainingResults">List of OpportunitiesWidgetConfig resultant search without selected ones.</param>
    protected virtual void GetSelectedOpportunitiesWidgetConfigs(out CustomList<long> selectedIds, out NodeBase<AlneDex.Mvc.Community.Tendering.Models.OpportunitiesWidgetIndexedSearchQueryResultSetModelValueNode> remainingResults)
    {
        // A fresh list on each call, so Ids from an earlier call never carry over.
        selectedIds = new CustomList<long>();
        // remainingResults starts as the same value the model holds, and the removals below are
        // made through it.
        remainingResults = this.Model.MatchingResult.Value;
        // The loop runs once per selected entry. With no selection, selectedIds stays empty and
        // the results are left as they were.
        for (int i =0; i < this.Model.OpportunitiesWidgetConfigsSelected.Value.Count(); i ++)
        {
            // actualIndex maps a position on the current page to a position across all results.
            // For example, with a page size of 10, page 3 and i = 2, it is (3 - 1) * 10 + 2 = 22.
            // int.Parse throws when the DefaultGridPageSize setting is missing or not a number.
            // PageNumber.Value.Value throws when the page number holds no value.
            int actualIndex = (this.Model.PageNumber.Value.Value - 1) * int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]) + i;
            // Every selected Id goes into selectedIds, even one with no matching row in the
            // current results, so the delete request can name entities the shown list no longer
            // holds. Selecting the same Id twice adds it twice.
            selectedIds.Add(this.Model.OpportunitiesWidgetConfigsSelected.Value[i].Value.Value);
            // The node is looked up by Id, not by position, so the removal picks the matching row
            // whatever page or order it sits on. When no result carries the selected Id,
            // FirstOrDefault yields null, and that null is what reaches RemoveChildNode.
            remainingResults.RemoveChildNode(this.Model.MatchingResult.Value.FirstOrDefault(obj => obj.Value.Id.Value == this.Model.OpportunitiesWidgetConfigsSelected.Value[i].Value.Value));
        }
    }
#endregion
#region Perform CUD Operation
/// <summary>
/// Deletes the selected opportunities widget configs.
/// </summary>
/// <param name="client">Tendering service client.</param>
/// <param name="selectedIds">Selected Ids</param>
    private static void CUDProceduresTest(AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client, CustomList<long> selectedIds)
    {
        // The delete runs under the current user's context, as the search does.
        var request = new AlneDex.Services.Community.Contracts.Tendering.CUDOpportunitiesWidgetConfigRequestMessage(UserContext.CurrentUserContext);
        
        // Only EntitiesToDelete is set, so this CUD request asks for deletions alone. An empty
        // selectedIds sends an empty delete list.
        request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds);
        // The call is made on the client the caller passes in, so this method never opens or
        // disposes a connection itself.
        client.CUDOpportunitiesWidgetConfig(request);
    }
/// <summary>
/// Service invoker delegate.
/// </summary>
/// <param name="client">Tendering service client.</param>
/// <param name="selectedIds">The selected ids.</param>
    protected delegate void ServiceInvoker(AlneDex.Services.Community.Contracts.Tendering.TenderingServiceClient client, CustomList<long> selectedIds);
#endregion
#endregion
    }
}
namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    /// <summary>
    /// Controller related to OpportunitiesWidgetManagementBulkActionController managment
    /// </summary>
    public partial class OpportunitiesWidgetManagementBulkActionController : AlneDex.Mvc.Community.Tendering.Controllers.Generated.OpportunitiesWidgetManagementBulkActionControllerGenerated
    {
    }
}
