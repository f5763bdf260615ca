/*
 * Customizes a contract notice search screen by overriding hooks of its generated base controller.
 * Two initializers hide the all-words search box and the collapse-fields link. Advanced search
 * arguments are copied into the model's search criteria. Date filters come either from those
 * arguments or from the raw request parameters of a paging call, and both paths pass them through
 * one helper that parses them with the current user's culture. The advanced search action resets
 * paging, checks the minimum text length of the company and procedure filters, and then runs the
 * search and redraws the fields; it always returns an empty result.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;
using static Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using System;
using System.Configuration;
using System.Globalization;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ContractNoticeManagementController : ContractNoticeManagementControllerGenerated
    {
        /// <summary>
        /// Calls the base first so the element is created and configured, then replaces only its
        /// visibility; the null check covers the case where the base left the element unset.
        /// </summary>
        public override void InitializeAllWords2SearchAdvancedElement()
        {
            base.InitializeAllWords2SearchAdvancedElement();
            if (_txtAllWords2SearchAdvanced != null)
            {
                // The delegate is read whenever visibility is evaluated, and it yields false every
                // time, so the box stays hidden whatever other state says.
                _txtAllWords2SearchAdvanced.IsVisible = new DelegateValueWrapper<bool?>(() => false);
            }
        }

        /// <summary>
        /// Hides the collapse-fields link the same way: the base initializes it first, then its
        /// visibility is fixed to false.
        /// </summary>
        public override void InitializeCollapseFieldsElement()
        {
            base.InitializeCollapseFieldsElement();
            if (_lnkCollapseFields != null)
            {
                _lnkCollapseFields.IsVisible = new DelegateValueWrapper<bool?>(() => false);
            }
        }

        /// <summary>
        /// Sets the six date criteria from strings. Each one is parsed on its own, so a failed
        /// parse clears only that field. A value that is null, empty or in the wrong format becomes
        /// null rather than keeping an earlier date, so a bad entry silently removes that filter.
        /// </summary>
        private void FillModelDatesOnUserCulture(DateParams dateParams)
        {
            DateTime tempDate;

            // Parsing uses the user's culture code. For example, "31/12/2020" parses under "fr-FR"
            // but fails under "en-US", where it becomes null. An unknown or null culture code
            // makes GetCultureInfo throw instead of returning false.
            if (DateTime.TryParse(dateParams.PublishDateFrom, CultureInfo.GetCultureInfo(UserContext.CurrentUserContext.CultureCode), DateTimeStyles.None, out tempDate))
            {
                Model.SearchCriteria.Value.PublishDateFrom.Value = tempDate;
            }
            else
            {
                Model.SearchCriteria.Value.PublishDateFrom.Value = null;
            }

            if (DateTime.TryParse(dateParams.PublishDateTo, CultureInfo.GetCultureInfo(UserContext.CurrentUserContext.CultureCode), DateTimeStyles.None, out tempDate))
            {
                Model.SearchCriteria.Value.PublishDateTo.Value = tempDate;
            }
            else
            {
                Model.SearchCriteria.Value.PublishDateTo.Value = null;
            }

            if (DateTime.TryParse(dateParams.RepliesDeadlineFrom, CultureInfo.GetCultureInfo(UserContext.CurrentUserContext.CultureCode), DateTimeStyles.None, out tempDate))
            {
                Model.SearchCriteria.Value.RepliesDeadlineFrom.Value = tempDate;
            }
            else
            {
                Model.SearchCriteria.Value.RepliesDeadlineFrom.Value = null;
            }

            if (DateTime.TryParse(dateParams.RepliesDeadlineTo, CultureInfo.GetCultureInfo(UserContext.CurrentUserContext.CultureCode), DateTimeStyles.None, out tempDate))
            {
                Model.SearchCriteria.Value.RepliesDeadlineTo.Value = tempDate;
            }
            else
            {
                Model.SearchCriteria.Value.RepliesDeadlineTo.Value = null;
            }

            if (DateTime.TryParse(dateParams.EstimatedOpeningDateFrom, CultureInfo.GetCultureInfo(UserContext.CurrentUserContext.CultureCode), DateTimeStyles.None, out tempDate))
            {
                Model.SearchCriteria.Value.EstimatedOpeningDateFrom.Value = tempDate;
            }
            else
            {
                Model.SearchCriteria.Value.EstimatedOpeningDateFrom.Value = null;
            }

            if (DateTime.TryParse(dateParams.EstimatedOpeningDateTo, CultureInfo.GetCultureInfo(UserContext.CurrentUserContext.CultureCode), DateTimeStyles.None, out tempDate))
            {
                Model.SearchCriteria.Value.EstimatedOpeningDateTo.Value = tempDate;
            }
            else
            {
                Model.SearchCriteria.Value.EstimatedOpeningDateTo.Value = null;
            }
        }

        /// <summary>
        /// Copies the arguments bound to the advanced search call into the model. Plain values are
        /// assigned directly, and the date strings are handed to the culture-aware helper at the
        /// end.
        /// </summary>
        protected override void ProcessAdvancedSearchAjax2BoundArguments()
        {
            Model.SearchCriteria.Value.CompanyData.Value = AdvancedSearchAjax2CompanyData;
            Model.SearchCriteria.Value.ProcedureData.Value = AdvancedSearchAjax2ProcedureData;
            Model.PageNumber.Value = AdvancedSearchAjax2PageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = AdvancedSearchAjax2StartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = AdvancedSearchAjax2EndIdx;
            Model.CurrentPagingStyle.Value = AdvancedSearchAjax2CurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = AdvancedSearchAjax2DisplayAdvancedParams;
            // The order is only replaced when one was supplied, so a missing argument keeps the
            // model's current order instead of clearing it.
            if (AdvancedSearchAjax2OrderParam != null)
            {
                Model.SearchCriteria.Value.OrderParam.Value = (ContractIndexedSearchQueryOrderParamDataContract)AdvancedSearchAjax2OrderParam;
            }
            Model.SearchExecuted.Value = AdvancedSearchAjax2SearchExecuted;
            Model.SearchCriteria.Value.RequestReference.Value = AdvancedSearchAjax2RequestReference;
            Model.SearchCriteria.Value.RequestName.Value = AdvancedSearchAjax2RequestName;
            Model.SearchCriteria.Value.RequestDescription.Value = AdvancedSearchAjax2RequestDescription;
            Model.SearchCriteria.Value.MainCategory.Value = AdvancedSearchAjax2MainCategory;
            Model.MainCategoryText.Value = AdvancedSearchAjax2MainCategoryText;
            Model.SearchCriteria.Value.Region.Value = AdvancedSearchAjax2Region;
            Model.SearchCriteria.Value.RequestStatus.Value = AdvancedSearchAjax2RequestStatus;
            Model.SearchCriteria.Value.Market.Value = AdvancedSearchAjax2Market;

            // Dates arrive as text, so they are parsed after the other fields rather than assigned
            // directly.
            FillModelDatesOnUserCulture(new DateParams
            {
                PublishDateFrom = AdvancedSearchAjax2PublishDateFrom,
                PublishDateTo = AdvancedSearchAjax2PublishDateTo,
                RepliesDeadlineFrom = AdvancedSearchAjax2RepliesDeadlineFrom,
                RepliesDeadlineTo = AdvancedSearchAjax2RepliesDeadlineTo,
                EstimatedOpeningDateFrom = AdvancedSearchAjax2EstimatedOpeningDateFrom,
                EstimatedOpeningDateTo = AdvancedSearchAjax2EstimatedOpeningDateTo
            });
        }

        /// <summary>
        /// Paging requests carry the date filters as request parameters. They are re-applied to the
        /// model here so the page being moved to is built with the same date criteria.
        /// </summary>
        protected override ActionResult ResultListGoToPageInternal()
        {
            // Request.Params merges query string, form, cookie and server values. Get returns null
            // for a missing key, which the helper then turns into a null date.
            var publishDateFrom = Request.Params.Get("publishDateFrom");
            var publishDateTo = Request.Params.Get("publishDateTo");
            var repliesDeadlineFrom = Request.Params.Get("repliesDeadlineFrom");
            var repliesDeadlineTo = Request.Params.Get("repliesDeadlineTo");
            var estimatedOpeningDateFrom = Request.Params.Get("estimatedOpeningDateFrom");
            var estimatedOpeningDateTo = Request.Params.Get("estimatedOpeningDateTo");

            FillModelDatesOnUserCulture(new DateParams
            {
                PublishDateFrom = publishDateFrom,
                PublishDateTo = publishDateTo,
                RepliesDeadlineFrom = repliesDeadlineFrom,
                RepliesDeadlineTo = repliesDeadlineTo,
                EstimatedOpeningDateFrom = estimatedOpeningDateFrom,
                EstimatedOpeningDateTo = estimatedOpeningDateTo
            });

            // The model dates are already set when the base paging logic runs.
            return base.ResultListGoToPageInternal();
        }

        /// <summary>
        /// Runs an advanced search from an AJAX call and writes the refreshed fields back to the
        /// page.
        /// </summary>
        protected override ActionResult AdvancedSearchAjax2Internal()
        {
            Model.DisplayAdvancedParams.Value = true;
            // Paging restarts at the first page. With DefaultGridPageSize set to 20, rows 1 to 20
            // are shown. A missing or non-numeric setting makes Int32.Parse throw before any
            // search runs.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // minimum length validation for the company and procedure search params
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0 && Model.SearchCriteria.Value.CompanyData.HasValue &&
                Model.SearchCriteria.Value.CompanyData.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)
            {
                // Example: with a minimum of 3, company text "ab" has length 2, so the warning
                // shows 3 and the search is skipped. A minimum of 0 or less turns the check off,
                // and an absent value is never checked. Company is tested before procedure, so
                // only the first failing filter is reported.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning,
                                            String.Format(CommonMessages.CompanyDataMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                // Returns without searching or redrawing the fields, so only the warning message
                // reaches the client.
                return new EmptyResult();
            }

            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0 && Model.SearchCriteria.Value.ProcedureData.HasValue &&
                Model.SearchCriteria.Value.ProcedureData.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning,
                                            String.Format(CommonMessages.ProcedureDataMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // Perform the search
            PerformSearch(false);

            // Initialize fields
            InitializeFieldsPartial();

            // Refresh results
            RefreshMatchingResultsGrid(0);

            // Clear quick search title
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            // Refreshes the search widget after the quick search title has been cleared, so the
            // widget does not keep the old title.
            UpdateSearchWidget();

            //Refresh the Element
            WriteFieldsPartial();

            // The response body is empty because the updates are written through the fields
            // partial and the grid refresh above.
            return new EmptyResult();
        }
    }
}
