/*
 * Customizes the bulk-action controller for company registry configurations in two places. When
 * the search fills its query parameters in the Activate perspective, it also sets the Activate
 * flag on the query. Before a bulk activation runs, the selected configuration ids are sent to the
 * CheckCompanyRegistryConfigPortalToActivate service operation. A failed check puts an error in
 * the message panel and stops the activation. Otherwise control passes to the base activation.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers
{
    using AlneDex.Services.Community.Contracts.Companies;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Messages;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Service;
    using Fenlalio.CommonLibrary.MvcLib.STS;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Constants;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Grid;


    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.Receiver.Services.Contracts;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.Mvc.Community.Companies.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Helpers;

    /// <summary>
    /// Controller partial designed to perform bulk actions over search results
    /// </summary>
    public partial class CompanyRegistryConfigManagementBulkActionController : AlneDex.Mvc.Community.Companies.Controllers.Generated.CompanyRegistryConfigManagementBulkActionControllerGenerated
    {

        #region Shortcuts Methods

        #region SearchCompanyRegistryConfigs

        /// <summary>
        /// Runs the base filling first and only then sets the flag. In the Activate perspective,
        /// Activate is therefore true whatever the base assigned. In every other perspective the
        /// base's value is left as it is, because the flag is never set to false here.
        /// </summary>
        protected override void FillQueryParameters(CompanyRegistryConfigSearchQueryParametersDataContract queryPrms)
        {
            base.FillQueryParameters(queryPrms);
            if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Activate)
            {
                queryPrms.Activate = true;
            }
        }
        #endregion SearchCompanyRegistryConfigs

        #region ActivateCompanyRegistryConfigs

        /// <summary>
        /// Shortcut to the Controllers.ActivateCompanyRegistryConfigs
        /// to be used on views.
        /// </summary>
        protected override ActionResult ActivateCompanyRegistryConfigsInternal()
        {
            // Both the selection node and its value must be non-null. With no selection, no check
            // is made and the base activation runs directly.
            if (this.Model.CompanyRegistryConfigsSelected != null && this.Model.CompanyRegistryConfigsSelected.Value != null)
            {
                using (var client = new AlneDex.Services.Community.Contracts.Companies.CompaniesServiceClient())
                {

                    //verifica se jï¿½ existe algum registo activo to tiopo selecionado
                    CheckCompanyRegistryConfigPortalToActivateRequestMessage selectedCompanyRegistryConfigRequestMessage = new CheckCompanyRegistryConfigPortalToActivateRequestMessage(CurrentUserContext);
                    selectedCompanyRegistryConfigRequestMessage.SelectedConfigs = new CustomListDataContract<long>();

                    foreach (var registryConfig in this.Model.CompanyRegistryConfigsSelected.Value)
                    {
                        // Each selected node's inner value is cast to long and appended in
                        // selection order. For example, selecting configurations 12 and 40 sends
                        // the list [12, 40] to the check.
                        selectedCompanyRegistryConfigRequestMessage.SelectedConfigs.Add((long)registryConfig.Value.Value);
                    }
                    var selectionResponse = client.CheckCompanyRegistryConfigPortalToActivate(selectedCompanyRegistryConfigRequestMessage);

                    // Only a non-null response whose Success is false blocks the activation; a
                    // null response lets it continue. Blocking returns an EmptyResult, so the base
                    // activation never runs and the panel message is the only feedback.
                    if (null != selectionResponse && !selectionResponse.Success)
                    {
                        this.AddMessageToPanel(MessageType.Error, CommunitySentences.TenderingMessages.OnlyOneCompanyRegistryConfigPerPortal.Value);
                        return new EmptyResult();
                    }
                }
            }

            // Reached either because the check passed or because nothing was selected; in both
            // cases the check client has already been disposed by the end of the using block.
            return base.ActivateCompanyRegistryConfigsInternal();
        }
        #endregion ActivateCompanyRegistryConfigs

        #endregion Shortcuts Methods
    }
}
