/*
 * A company picker dialog for a membership that is being edited. Opening it clears the result rows
 * and the selection and sets a first window of rows. A search asks the users service for rows that
 * match the membership's portal, marketplace and company ids and a text filter. Paging fetches
 * more rows only when the requested page runs past the rows already loaded. Selecting copies each
 * chosen company into both the membership's id list and its companies list. All steps share the
 * Companies rows and the StartIndex and EndIndex window on the model.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.ExtensionMethods;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA.DataStructures;
using Fenlalio.CommonLibrary.Common.DownloadManager;
using Fenlalio.CommonLibrary.MvcLib.DownloadManager;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Mvc.Community.Users.Models;
using System.Configuration;
using AlneDex.Services.Community.Contracts.Users.Enums;
using AlneDex.Services.Community.Contracts.Companies.DataStructures;
using AlneDex.Mvc.Community.Companies.Models;

namespace AlneDex.Mvc.Community.Users.Controllers
{
    public class SelectCompanysSupportController:AlneDex.Mvc.Community.Users.Controllers.Generated.SelectCompanysSupportControllerGenerated
    {
        protected override ActionResult DisplayInternal()
        {
            // Each opening starts with empty result and selection lists and a window of rows 1
            // through DefaultGridDatasourceSize. Int32.Parse throws if that setting is missing or
            // not a number.
            Model.Companies.Value = new NodeBase<MembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetModelValueNode>();
            Model.SelectedItems.Value = new NodeBase<StringValueNode>();
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);

            return base.DisplayInternal();
        }

        protected override ActionResult SelectCompaniesInternal()
        {
            // With no selection the loop is skipped and the dialog simply closes.
            if (Model.SelectedItems != null && Model.SelectedItems.HasValue && Model.SelectedItems.Value.HasChildNodes)
            {
                foreach (var key in Model.SelectedItems.Value.ChildNodes)
                {
                    var companyCode = key.Value;
                    // Each selected value is a company code that is looked up among the loaded
                    // rows. Single throws if the code is not among them or appears more than once,
                    // so a selection must come from rows that are currently loaded.
                    var companyId = Model.Companies.Value.ChildNodes.Single(item => item.Value.CompanyCode.Value == companyCode).Value.CompanyId.Value.Value;

                    // The id list is created on first use so that adding to it cannot fail on an
                    // unset list.
                    if (!Model.Membership.Value.CompaniesIds.HasValue)
                    {
                        Model.Membership.Value.CompaniesIds.Value = new NodeBase<Int64ValueNode>();
                    }

                    // A company whose id is already in the membership is skipped, so both lists
                    // grow only by new companies and stay in step.
                    if (Model.Membership.Value.CompaniesIds.Value.ChildNodes.SingleOrDefault(item => item.Value.Value == companyId) == null)
                    {
                        Model.Membership.Value.CompaniesIds.Value.AddChildNode(new Int64ValueNode(companyId));


                        // Copies the id, code and name of the row into a CompanyModel for the
                        // membership's companies list.
                        var model = Model.Companies.Value.ChildNodes.Single(item => item.Value.CompanyCode.Value == companyCode).Value;
                        var companyModel = new CompanyModel();
                        companyModel.Id.Value = model.CompanyId.Value;
                        companyModel.Code.Value = model.CompanyCode.Value;
                        companyModel.Name.Value = model.CompanyName.Value;

                        if (!Model.MembershipCompanies.HasValue)
                        {
                            Model.MembershipCompanies.Value = new NodeBase<CompanyModelValueNode>();
                        }
                        Model.MembershipCompanies.Value.AddChildNode(new CompanyModelValueNode(companyModel));
                    }
                }
            }
            // Closes the dialog and asks the opener to run RefreshCompaniesGrid on
            // MembershipAdministrativeUserEdit.
            return CloseModalAndCallOpenerAction("Users", "MembershipAdministrativeUserEdit", "RefreshCompaniesGrid");
        }

        /// <summary>
        /// When false, the result replaces Model.Companies. When true, the existing list is passed
        /// to Transform in place of null and the return value is ignored.
        /// </summary>
        private void PerformSearch(bool mantainPreviousValues)
        {
            using (var client = new UsersServiceClient())
            {
                // Each id filter is sent only when its list has items and is null otherwise. The
                // search text is wrapped in % on both sides, so an empty text becomes "%%".
                var request = new MembershipGetCompaniesAccessesInAdminModeSearchRequestMessage(CurrentUserContext)
                {
                    PortalsIds = Model.Membership.Value.PortalsIds.HasValue && Model.Membership.Value.PortalsIds.Value.HasChildNodes ?
                    new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(Model.Membership.Value.PortalsIds.Value.Select(item => item.Value.Value)) : null,

                    MarketplacesIds = Model.Membership.Value.MarketplacesIds.HasValue && Model.Membership.Value.MarketplacesIds.Value.HasChildNodes ?
                    new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(Model.Membership.Value.MarketplacesIds.Value.Select(item => item.Value.Value)) : null,

                    CompaniesId = Model.Membership.Value.CompaniesIds.HasValue && Model.Membership.Value.CompaniesIds.Value.HasChildNodes ?
                    new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(Model.Membership.Value.CompaniesIds.Value.Select(item => item.Value.Value)) : null,

                    StartIdx = Model.StartIndex.Value,
                    EndIdx = Model.EndIndex.Value,
                    QuickSearch = "%" + this.SearchInputText + "%"
                };
                var response = client.MembershipGetCompaniesAccessesInAdminModeSearch(request);

                if (!mantainPreviousValues)
                {
                    Model.Companies.Value = UsersModelsAdapter.Transform(null, response.QueryResult);
                }
                else
                {
                    UsersModelsAdapter.Transform(Model.Companies.Value, response.QueryResult);
                }
            }
        }

        protected override ActionResult SearchInternal()
        {
            // A new search discards the previously loaded rows and starts again from the first
            // window.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            // Passes false so the rows of the previous search are replaced and not kept.
            PerformSearch(false);

            InitializeSelectResultsElement();
            // The grid HTML is written directly to the response, which is why an EmptyResult is
            // returned.
            _grdSelectResults.Render(this.CreateHtmlTextWriter());
            return new EmptyResult();
        }

        protected override ActionResult SelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Example, taking DefaultGridPageSize as 20: with 100 rows loaded and EndIndex at 100,
            // a request ending at 120 sets StartIndex to 101 and EndIndex to max(120, 120) = 120.
            // Because 100 < 120, the rows 101 to 120 are fetched and kept with the earlier ones.
            if (endIdx > Model.Companies.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = (Model.EndIndex.Value + 1);
                var oldEndIdx = Model.EndIndex.Value.Value;
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value
                            );
                //Search if still needed
                if (oldEndIdx < Model.EndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }

            RefreshSelectResultsGrid(pageNumber);
            return new EmptyResult();
        }

        private void RefreshSelectResultsGrid(int pageNumber)
        {
            // The page number is stored before the grid is initialized, and the paginator is set
            // afterwards so the grid renders on the requested page.
            Model.PageNumber.Value = pageNumber;
            InitializeSelectResultsElement();

            if (Model.PageNumber.Value.HasValue && _grdSelectResults.ActivePaginator != null)
            {
                _grdSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }

            using (var writer = this.CreateHtmlTextWriter())
            {
                _grdSelectResults.Render(writer);
                // The script line is written after the grid markup so that rdy() runs once the new
                // grid is in the page.
                writer.WriteLine("<script type='text/javascript'>rdy();</script>");
            }
        }
    }
}
