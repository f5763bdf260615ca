/*
 * Holds the generated half of a partial management controller for bulk-integrating sales
 * contracts, built on AlriToManagementControllerBase over SalesContractIntegrationBulkActionModel.
 * GetSelectedSalesContracts is the helper that does the work: it turns the model's selection into
 * a list of contract ids and also returns the model's matching results with those contracts taken
 * out. The rest is a perspective enum, a service-call delegate and private properties that expose
 * the same few view elements and fixed visibility flags under per-perspective names.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Utilities;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Extensions.ControllerExtensions;
using Fenlalio.CommonLibrary.MvcLib.Extensions.ManagementControllerExtensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration.UrlExpressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Configuration.ServiceExpressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MemberExpressionSetters;
using Fenlalio.CommonLibrary.Search;
using Fenlalio.CommonLibrary.Search.Join;
using AlneDex.AlriTo.Services.Contracts.Financial;
using AlneDex.AlriTo.Services.Contracts.Financial.Permissions;
using AlneDex.AlriTo.Services.Contracts.Financial.Exceptions;
using AlneDex.AlriTo.Services.Contracts.Financial.Search.Join;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering.Exceptions;
using AlneDex.Services.Marketplace.Contracts.Tendering.Search;
using AlneDex.Services.Marketplace.Contracts.Tendering.Search.Join;
using AlneDex.AlriTo.Mvc.Financial;
using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.AlriTo.Mvc.Financial.Models.SiteMap;
using AlriToSentences = AlneDex.AlriTo.Mvc.Helpers.AlriToSentences;
using SitemapSentences = Fenlalio.CommonLibrary.Globalization.Sentences.AngularMaterial.Sitemap.SitemapSentences;
using GridSentences = Fenlalio.CommonLibrary.Globalization.Sentences.AngularMaterial.Grid.GridSentences;
using PaginatorSentences = Fenlalio.CommonLibrary.Globalization.Sentences.AngularMaterial.Paginator.PaginatorSentences;
using CommonSentences = Fenlalio.CommonLibrary.Globalization.Sentences.CommonSentences;
using Fenlalio.CommonLibrary.Globalization.Sentences.MvcBase.Resources;
using Fenlalio.CommonLibrary.Globalization.Sentences.Common.Resources;
using AngularMaterialResources = Fenlalio.CommonLibrary.Globalization.Sentences.AngularMaterial.Resources;
using EntitiesSentences = AlneDex.AlriTo.Mvc.Helpers.AlriToEntitiesSentences;
using AlriToEntitiesSentences = AlneDex.AlriTo.Mvc.Helpers.AlriToEntitiesSentences;
using AlriToGenderConverter = AlneDex.AlriTo.Mvc.Helpers.AlriToGenderConverter;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated
{
    public abstract partial class SalesContractIntegrationBulkActionControllerGenerated : AlriToManagementControllerBase<SalesContractIntegrationBulkActionModel>
    {
        /// <summary>
        /// Named perspective folders with explicit numeric values, so each name keeps the number 0,
        /// 1 or 2 whatever order the members are listed in.
        /// </summary>
        protected enum PerpectiveFoldersEnum
        {
            Back = 0,
            TopIntegrate = 1,
            ClosePopUp = 2
        }

        /// <summary>
        /// Signature for a call that receives an open FinancialServiceClient together with the ids
        /// gathered by GetSelectedSalesContracts.
        /// </summary>
        protected delegate void ServiceInvoker(FinancialServiceClient client, CustomList<long> selectedIds);

        /// <summary>
        /// Both results are set from the model's current state, so it must be called before
        /// SalesContractsSelected is cleared, or the id list comes back empty.
        /// </summary>
        protected virtual void GetSelectedSalesContracts(out CustomList<long> selectedIds, out NodeBase<SalesContractIntegrationSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            // Starts from the node the model holds as its matching result; the loop below removes
            // the selected contracts from it.
            remainingResults = Model.MatchingResult.Value;
            // Walks the selection by index, so ids are added in selection order; a duplicated
            // selection adds the same id twice.
            for (int i = 0; i < Model.SalesContractsSelected.Value.Count(); i++)
            {
                var pageNumber = Model.PageNumber.Value.Value;
                var pageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                // Each selected child node is read through its nested Value.Value to get the raw
                // long id.
                selectedIds.Add(Model.SalesContractsSelected.Value[i].Value.Value);
                // Removes only the first result whose Id equals this selected id. For example,
                // with results 4, 7 and 9 and selection 7, the ids become [7] and the remaining
                // results 4 and 9.
                remainingResults.RemoveChildNode(remainingResults.FirstOrDefault(obj => obj.Value.Id.Value == Model.SalesContractsSelected.Value[i].Value.Value));
            }
        }

        protected SalesContractIntegrationBulkActionControllerGenerated()
        { }

        #region Properties

        /// <summary>
        /// Uses object.Equals, which returns a plain bool, so this nullable property always has a
        /// value: true only when the current perspective is Integrate.
        /// </summary>
        private bool? CurrentModelPerspectiveEqualsTopIntegrate { get { return object.Equals(Model.CurrentPerspective, SalesContractIntegrationBulkActionPerspectiveEnum.Integrate); } }

        /// <summary>
        /// Fixed at false, so no individual perspective is ever reported as selected.
        /// </summary>
        private bool IndividualPerspectiveSelected { get { return false; } }

        private UrlValueWrapper CurrentModelPreviousContextUrl { get { return Model.PreviousContextUrl; } }

        /// <summary>
        /// The element properties below hand back the same underlying elements under different
        /// perspective prefixes; Search, SearchAdvanced, TopIntegrate and Individual all share one
        /// instance per field.
        /// </summary>
        private MVCViewElement Search_txtAllWords2SearchElement { get { return _txtAllWords2Search; } }

        private MVCViewElement SearchAdvanced_txtAllWords2SearchAdvancedElement { get { return _txtAllWords2SearchAdvanced; } }

        private MVCViewElement SearchAdvanced_txtReferenceElement { get { return _txtReference; } }

        private MVCViewElement SearchAdvanced_txtStateElement { get { return _txtState; } }

        private MVCViewElement SearchAdvanced_dtmbCreatedFromElement { get { return _dtmbCreatedFrom; } }

        private MVCViewElement SearchAdvanced_dtmbCreatedToElement { get { return _dtmbCreatedTo; } }

        /// <summary>
        /// The visibility flags are constants rather than model lookups; each of the text fields
        /// they govern is hidden.
        /// </summary>
        private bool SearchAdvanced_txtAllWords2SearchAdvancedVisibility
        { get { return false; } }

        private bool SearchAdvanced_txtReferenceVisibility
        { get { return false; } }

        private bool SearchAdvanced_txtStateVisibility
        { get { return false; } }

        private MVCViewElement TopIntegrate_txtAllWords2SearchAdvancedElement { get { return _txtAllWords2SearchAdvanced; } }

        private MVCViewElement TopIntegrate_txtReferenceElement { get { return _txtReference; } }

        private MVCViewElement TopIntegrate_txtStateElement { get { return _txtState; } }

        private MVCViewElement TopIntegrate_dtmbCreatedFromElement { get { return _dtmbCreatedFrom; } }

        private MVCViewElement TopIntegrate_dtmbCreatedToElement { get { return _dtmbCreatedTo; } }

        /// <summary>
        /// In the TopIntegrate perspective the Back action is hidden and ClosePopUp is shown, both
        /// as fixed values.
        /// </summary>
        private bool? TopIntegrate_BackVisibility
        { get { return false; } }

        private bool? TopIntegrate_ClosePopUpVisibility
        { get { return true; } }

        private bool TopIntegrate_txtAllWords2SearchAdvancedVisibility
        { get { return false; } }

        private bool TopIntegrate_txtReferenceVisibility
        { get { return false; } }

        private bool TopIntegrate_txtStateVisibility
        { get { return false; } }

        /// <summary>
        /// Same comparison as CurrentModelPerspectiveEqualsTopIntegrate: true only when the model's
        /// perspective is Integrate.
        /// </summary>
        private bool? IndividualModelPerspectiveEqualsTopIntegrate
        { get { return object.Equals(Model.CurrentPerspective, SalesContractIntegrationBulkActionPerspectiveEnum.Integrate); } }

        private UrlValueWrapper IndividualModelPreviousContextUrl { get { return Model.PreviousContextUrl; } }

        private MVCViewElement Individual_txtAllWords2SearchAdvancedElement { get { return _txtAllWords2SearchAdvanced; } }

        private MVCViewElement Individual_txtReferenceElement { get { return _txtReference; } }

        private MVCViewElement Individual_txtStateElement { get { return _txtState; } }

        private MVCViewElement Individual_dtmbCreatedFromElement { get { return _dtmbCreatedFrom; } }

        private MVCViewElement Individual_dtmbCreatedToElement { get { return _dtmbCreatedTo; } }

        private bool Individual_txtAllWords2SearchAdvancedVisibility
        { get { return false; } }
        #endregion
    }
}
