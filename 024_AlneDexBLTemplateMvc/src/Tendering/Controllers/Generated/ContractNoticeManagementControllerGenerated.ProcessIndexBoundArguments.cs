/*
 * Copies request values held in the controller's `_givenPerspective` and `_index...` fields onto
 * the page model before the Index page is used. The method reads nothing back from the model and
 * only writes to it. Most values go into `SearchCriteria.Value`; perspective, page number, paging
 * style, advanced-parameter display, search-executed flag and category text go onto the model
 * itself.
 */
using AlneDex.BLTemplate.Upload.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Diagnostics;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Models;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web.Mvc;
using System.Linq.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeManagementControllerGenerated: BusinessLineManagementControllerBase<ContractNoticeManagementModel>
    {
        /// <summary>
        /// Dereferences `Model` and `SearchCriteria.Value` on every line, so both must be non-null
        /// before this runs. It is virtual, so a derived controller can override or extend the
        /// copy.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is only overwritten when one was given. A null `_givenPerspective`
            // leaves the model's current perspective as it was.
            if(_givenPerspective.HasValue)
            {
                this.Model.CurrentPerspective = _givenPerspective.Value;
            }
            
            // Every field from here on is assigned unconditionally, so a null or default field
            // replaces whatever value the model already held.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;

            this.Model.PageNumber.Value = _indexPageNumber;

            // The start and end indexes are copied without any range check, so a start greater
            // than the end passes through unchanged.
            this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;

            this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;

            this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;

            this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;

            this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;

            this.Model.SearchExecuted.Value = _indexSearchExecuted;

            this.Model.SearchCriteria.Value.RequestReference.Value = _indexRequestReference;

            this.Model.SearchCriteria.Value.RequestName.Value = _indexRequestName;

            this.Model.SearchCriteria.Value.RequestDescription.Value = _indexRequestDescription;

            this.Model.SearchCriteria.Value.MainCategory.Value = _indexMainCategory;

            // The display text is set separately from `MainCategory` in the criteria, and nothing
            // here checks that the two agree.
            this.Model.MainCategoryText.Value = _indexMainCategoryText;

            this.Model.SearchCriteria.Value.Region.Value = _indexRegion;

            this.Model.SearchCriteria.Value.RequestStatus.Value = _indexRequestStatus;

            this.Model.SearchCriteria.Value.Market.Value = _indexMarket;

            // Each From/To date pair is copied as is; nothing checks that From is earlier than To.
            this.Model.SearchCriteria.Value.PublishDateFrom.Value = _indexPublishDateFrom;

            this.Model.SearchCriteria.Value.PublishDateTo.Value = _indexPublishDateTo;

            this.Model.SearchCriteria.Value.RepliesDeadlineFrom.Value = _indexRepliesDeadlineFrom;

            this.Model.SearchCriteria.Value.RepliesDeadlineTo.Value = _indexRepliesDeadlineTo;

            this.Model.SearchCriteria.Value.PublishDateDrFrom.Value = _indexPublishDateDrFrom;

            this.Model.SearchCriteria.Value.PublishDateDrTo.Value = _indexPublishDateDrTo;

            this.Model.SearchCriteria.Value.PublishDateJoueFrom.Value = _indexPublishDateJoueFrom;

            this.Model.SearchCriteria.Value.PublishDateJoueTo.Value = _indexPublishDateJoueTo;

            this.Model.SearchCriteria.Value.EstimatedOpeningDateFrom.Value = _indexEstimatedOpeningDateFrom;

            this.Model.SearchCriteria.Value.EstimatedOpeningDateTo.Value = _indexEstimatedOpeningDateTo;

        }
    }
}
