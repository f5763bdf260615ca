/*
 * PerformSearch marks the search as executed and builds a template search request carrying the
 * current user context. It lets FillQueryParameters populate the parameters and calls the
 * administrative documents service only when ValidateSearchParameters accepts them. The returned
 * list is passed through the models adapter into the model's matching result, either without or
 * together with the current result. GetSelectedAdministrativeDocumentTemplates collects the ids of
 * the selected templates and removes their nodes from the result tree. A service-invoker delegate
 * type and an enum are also declared here.
 */
using System.Linq;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated;

/// <summary>
/// Controller for managing AdministrativeDocumentTemplateManagementBulkAction pages.
/// </summary>
public abstract partial class AdministrativeDocumentTemplateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<Community.Administrativedocuments.Models.AdministrativeDocumentTemplateManagementBulkActionModel>
{
    #region Methods

    #region Perform Actions

    /// <summary>
    /// Performs the search (query) action.
    /// </summary>
    /// <param name="mantainPreviousValues">Determines whether to mantain the previous found values.</param>
    protected virtual void PerformSearch(bool mantainPreviousValues)
    {
        // This is set before validation, so the flag is true even when validation fails and no
        // query runs.
        Model.SearchExecuted.Value = true;

        // The client is disposed when the block ends, after the response has been read.
        using (AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient client = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativedocumentsServiceClient())
        {
            // This stays null when validation fails, and in that case MatchingResult keeps its
            // earlier value.
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryQueryResultSetDataContract> queryResult = null;

            AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryRequestMessage request = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
            request.QueryParameters = new AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryQueryParametersDataContract();
            // FillQueryParameters has to run before ValidateSearchParameters, because validation
            // checks the filled parameters.
            FillQueryParameters(request.QueryParameters);

            if (ValidateSearchParameters(request.QueryParameters))
            {
                AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDocumentTemplateSearchQueryResponseMessage response = client.AdministrativeDocumentTemplateSearchQuery(request);
                queryResult = response.QueryResult;
                if (!mantainPreviousValues)
                {
                    // Passing null instead of the current result gives the adapter no earlier
                    // values to work from.
                    Model.MatchingResult.Value = Models.AdministrativedocumentsModelsAdapter.Transform(null, queryResult);
                }
                else
                {
                    // Passing the current result lets the adapter build on the values already
                    // shown.
                    Model.MatchingResult.Value = Models.AdministrativedocumentsModelsAdapter.Transform(Model.MatchingResult.Value, queryResult);
                }
            }
        }
    }

    #endregion

    #region Helper Methods

    /// <summary>
    /// Gets the selected administrativeDocumentTemplates.
    /// </summary>
    /// <param name="selectedIds">The selected ids.</param>
    /// <param name="remainingResults">The remaining results.</param>
    protected virtual void GetSelectedAdministrativeDocumentTemplates(out Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds, out Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Community.Administrativedocuments.Models.AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode> remainingResults)
    {
        selectedIds = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
        // This refers to the model's own matching result, so the removals below act on that
        // result.
        remainingResults = Model.MatchingResult.Value;
        // Count() is evaluated again on each pass, and the loop runs once for each selected entry.
        for (int i = 0; i < Model.AdministrativeDocumentTemplatesSelected.Value.Count(); i++)
        {
            int selectedIndex = (Model.PageNumber.Value.Value - 1) * int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]) + i;
            selectedIds.Add(Model.AdministrativeDocumentTemplatesSelected.Value[i].Value.Value);
            // FirstOrDefault picks the first node whose Id equals the selected id, and it yields
            // null when no node matches.
            remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(obj => (obj).Value.Id.Value == (Model.AdministrativeDocumentTemplatesSelected.Value[i]).Value));
        }
    }

    #region Factoring

    /// <summary>
    /// This matches operations that take a service client and the collected selected ids.
    /// </summary>
    protected delegate void ServiceInvoker(AdministrativedocumentsServiceClient client, CustomList<long> selectedIds);

    protected enum PerpectiveFoldersEnum
    {
        Back,
        TopActivate,
        TopDeactivate,
        ClosePopUp
    }
    #endregion

    #endregion

    #endregion
}
