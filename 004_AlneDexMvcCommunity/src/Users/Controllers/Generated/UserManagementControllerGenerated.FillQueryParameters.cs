/*
 * Turns the page's search model into the parameter object for the user search, and writes parts of
 * the page (result grids, the form and the search widget) straight into the HTTP response.
 * FillQueryParameters first copies the search criteria, then applies the current perspective, then
 * sets the paging bounds. Later steps can overwrite earlier ones. Each refresh method updates the
 * context URL, stores the page number, makes sure the form controls exist, sets the grid state and
 * then renders. Controls must therefore be initialized before any render call touches them.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Services.Community.Contracts.Users;

using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    /// <summary>
    /// <para>Implements business actions that can be performed over entity <see cref="AlneDex.Mvc.Community.Users.Models.UserManagementModel" />.</para>
    /// </summary>
    /// <remarks>
    /// <para>Developing custom business actions should always be made by overriding behaviors (methods) that are defined in this class' extended class.</para>
    /// </remarks>
    public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
    {

        // Control to display user custom query results.

        // Fills query parameters object with data provided from page.
        protected virtual void FillQueryParameters(UserSearchAllUsersQueryParametersDataContract queryPrms)
        {
            // The all-words text is applied whether or not advanced parameters are shown. It is
            // trimmed but, unlike the fields below, not wrapped in % characters.
            if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
                queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();

            // The detailed criteria are copied only when a folder is selected or the
            // advanced-parameters flag is true. Otherwise the contract keeps whatever those
            // properties held before.
            if ((Model.SelectedFolder.HasValue) || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
            {
                // Each text criterion that has a value is trimmed and wrapped in % on both sides,
                // so " smith " becomes "%smith%".
                if (Model.SearchCriteria.Value.UserCode.HasValue)
                    queryPrms.UserCode = String.Format("%{0}%", Model.SearchCriteria.Value.UserCode.Value.Trim());

                if (Model.SearchCriteria.Value.CompleteName.HasValue)
                    queryPrms.CompleteName = String.Format("%{0}%", Model.SearchCriteria.Value.CompleteName.Value.Trim());

                if (Model.SearchCriteria.Value.DisplayName.HasValue)
                    queryPrms.DisplayName = String.Format("%{0}%", Model.SearchCriteria.Value.DisplayName.Value.Trim());

                if (Model.SearchCriteria.Value.UserName.HasValue)
                    queryPrms.UserName = String.Format("%{0}%", Model.SearchCriteria.Value.UserName.Value.Trim());

                if (Model.SearchCriteria.Value.Email.HasValue)
                    queryPrms.Email = String.Format("%{0}%", Model.SearchCriteria.Value.Email.Value.Trim());

                // The date bounds are copied without a HasValue check, so the model's value is
                // passed on whatever it is.
                queryPrms.CreateDateFrom = Model.SearchCriteria.Value.CreateDateFrom.Value;
                queryPrms.CreateDateTo = Model.SearchCriteria.Value.CreateDateTo.Value;

                if (Model.SearchCriteria.Value.JobTitle.HasValue)
                    queryPrms.JobTitle = String.Format("%{0}%", Model.SearchCriteria.Value.JobTitle.Value.Trim());

                if (Model.SearchCriteria.Value.IdNumber.HasValue)
                    queryPrms.IdNumber = String.Format("%{0}%", Model.SearchCriteria.Value.IdNumber.Value.Trim());

                if (Model.SearchCriteria.Value.Phone.HasValue)
                    queryPrms.Phone = String.Format("%{0}%", Model.SearchCriteria.Value.Phone.Value.Trim());

                if (Model.SearchCriteria.Value.Fax.HasValue)
                    queryPrms.Fax = String.Format("%{0}%", Model.SearchCriteria.Value.Fax.Value.Trim());

                // MemberIn is copied as is, with no trimming or % wrapping.
                if (Model.SearchCriteria.Value.MemberIn.HasValue)
                    queryPrms.MemberIn = Model.SearchCriteria.Value.MemberIn.Value;

                // State taken from the criteria can be replaced below when the perspective is
                // Active or Inactive.
                queryPrms.State = Model.SearchCriteria.Value.State.Value;

                queryPrms.Gender = Model.SearchCriteria.Value.Gender.Value;

                if (Model.SearchCriteria.Value.Address.HasValue)
                    queryPrms.Address = String.Format("%{0}%", Model.SearchCriteria.Value.Address.Value.Trim());

                if (Model.SearchCriteria.Value.ZipCode.HasValue)
                    queryPrms.ZipCode = String.Format("%{0}%", Model.SearchCriteria.Value.ZipCode.Value.Trim());

                if (Model.SearchCriteria.Value.Province.HasValue)
                    queryPrms.Province = String.Format("%{0}%", Model.SearchCriteria.Value.Province.Value.Trim());

                // Country, like Gender and State, is copied directly rather than turned into a %
                // pattern.
                queryPrms.Country = Model.SearchCriteria.Value.Country.Value;
            }

            // The ordering parameter is applied in every case, outside the advanced-parameters
            // condition.
            queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;

            // This runs after the criteria block, so the perspective takes precedence over the
            // State chosen in the search form. Perspectives not listed leave the parameters
            // unchanged.
            switch (Model.CurrentPerspective)
            {
                case UserManagementPerspectiveEnum.Active:
                    queryPrms.State = BaseStateDataContract.ACTIVE;
                    break;
                case UserManagementPerspectiveEnum.Inactive:
                    queryPrms.State = BaseStateDataContract.INACTIVE;
                    break;
                // LockedUsers sets only the Blocked flag and keeps whatever State was copied
                // above.
                case UserManagementPerspectiveEnum.LockedUsers:
                    queryPrms.Blocked = true;
                    break;
            }


            // If no start index is given, paging starts at 1.
            if (Model.StartIndex.HasValue)
                queryPrms.StartIdx = Model.StartIndex.HasValue ? ((long?)Model.StartIndex.Value) : null;
            else
                queryPrms.StartIdx = 1;

            // If no end index is given, the end comes from the DefaultGridPageSize app setting.
            // With no indices and a setting of 20, the range is 1 to 20. int.Parse throws if the
            // setting is missing or not a number.
            if (Model.EndIndex.HasValue)
                queryPrms.EndIdx = Model.EndIndex.HasValue ? ((long?)Model.EndIndex.Value) : null;
            else
                queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
        }
        // Refreshes state of grid control that contains matching results.
        public virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            // Shared sequence with RefreshCustomSearchGrid: update the context URL, record the
            // requested page, ensure the form exists, set the grid state, then render.
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;

            // This builds the form element tree only on the first call, so repeated refreshes
            // reuse the existing controls.
            InitializeFieldsPartial();

            SetGridState();
            // The writer wraps the response output, so the rendered HTML becomes the response body
            // for this partial request. The title span is written before the grid.
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writer);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writer);
            }
        }

        // Refreshes state of grid control that contains results of custom search.
        public virtual void RefreshCustomSearchGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();

            Model.PageNumber.Value = pageNumber;

            InitializeFieldsPartial();

            // The custom-search grid has its own state setup, and only the grid is rendered, with
            // no title element.
            SetCustomSearchGridState();
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                this._grdCustomQueryResultGrid.Render(writer);
            }
        }

        /// <summary>
        /// <para>Resets search widget.</para>
        /// </summary>
        /// <remarks>
        /// <para>
        /// Executes methods 'UpdateSearchWidget' and 'WriteSearchWidget'.
        /// </para>
        /// </remarks>
        public virtual void ResetSearchWidget()
        {
            // update search widget from model
            UpdateSearchWidget();
            // write search widget
            WriteSearchWidget();
        }
        /// <summary>
        /// <para>Update search widget.</para>
        /// </summary>
        /// <remarks>
        /// <para>Updates search widget's properties.</para>
        /// </remarks>
        public virtual void UpdateSearchWidget()
        {
            // The widget's advanced-search display follows the same flag that decides, in
            // FillQueryParameters, whether the detailed criteria are sent.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }

        // Initializes controls directly attached to Page instance.
        protected virtual void InitializeFieldsPartial()
        {
            // The null check makes this safe to call before every partial render without
            // rebuilding the form.
            if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
                InitializeMainTableRowMiddleCell1FormElement();
        }

        // Writes state of page fields into response.
        public virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // This renders the whole form, so the form must have been built first, for example
                // through InitializeFieldsPartial.
                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(writer);
            }
        }
        /// <summary>
        /// <para>Renders search widget.</para>
        /// </summary>
        /// <remarks>Renders search widget on response output (writes it on web page).</remarks>
        public virtual void WriteSearchWidget()
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // Only the search widget is rendered. ResetSearchWidget calls UpdateSearchWidget
                // first so the widget reflects the model's advanced-search flag.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
    }
}
