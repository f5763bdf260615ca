/*
 * Copies the controller's stored Index values into the page model in one pass. The perspective is
 * copied only when it is set. Every other value is written into a Value wrapper on the model or on
 * the nested search criteria. The method expects Model, and Model.SearchCriteria.Value, to exist
 * already, because it reads through them without null checks.
 */
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Profiling;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.ServiceModel;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  /// <summary>
  /// Controller responsible for ContractNoticeManagement page.
  /// </summary>
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementModel>
    {
        /// <summary>
        /// Method responsible for manual model bind (Index controller).
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
          // A null perspective leaves Model.CurrentPerspective unchanged. Otherwise the stored
          // value is cast to ContractNoticeManagementPerspectiveEnum.
          if (_givenPerspective != null)
            Model.CurrentPerspective = (AlneDex.Mvc.Community.Tendering.Models.ContractNoticeManagementPerspectiveEnum)_givenPerspective;
            // Only the assignment above depends on the null check. From here on each field is
            // copied unconditionally, so whatever the field holds, null included, replaces the
            // model's current value.
            Model.ExternalId.Value = _indexExternalId;
            Model.LogicalId.Value = _indexLogicalId;
            Model.FromMarketplace.Value = _indexFromMarketplace;
            Model.AuthorityVatNumbers.Value = _indexAuthorityVat;
            // Search terms, paging bounds, ordering and filters go into
            // Model.SearchCriteria.Value, while display state such as PageNumber stays on Model
            // itself.
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            // StartIdx and EndIdx are copied as given. Nothing here derives them from PageNumber
            // or checks them against it.
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _indexReference;
            Model.SearchCriteria.Value.Description.Value = _indexDescription;
            Model.SearchCriteria.Value.MainCategory.Value = _indexMainCategory;
            // MainCategoryText sits on Model rather than in the criteria, alongside the
            // MainCategory value set just above.
            Model.MainCategoryText.Value = _indexMainCategoryText;
            Model.SearchCriteria.Value.CategorizationSystemCode.Value = _indexCategorizationSystemCode;
            Model.SearchCriteria.Value.Region.Value = _indexRegion;
            Model.SearchCriteria.Value.Regulation.Value = _indexRegulation;
            Model.SearchCriteria.Value.RequestStatus.Value = _indexRequestStatus;
            Model.SearchCriteria.Value.PublishDateFrom.Value = _indexPublishDateFrom;
            Model.SearchCriteria.Value.PublishDateTo.Value = _indexPublishDateTo;
            Model.SearchCriteria.Value.TendersDeadlineFrom.Value = _indexTendersDeadlineFrom;
            Model.SearchCriteria.Value.TendersDeadlineTo.Value = _indexTendersDeadlineTo;
            Model.SearchCriteria.Value.OpenDateFrom.Value = _indexOpenDateFrom;
            // Each date range is copied as two independent bounds, with no check that From
            // precedes To.
            Model.SearchCriteria.Value.OpenDateTo.Value = _indexOpenDateTo;
        }
    }
}
