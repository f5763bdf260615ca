/*
 * Backs a modal for picking a company group. A search rebuilds the result tree from the loaded
 * company groups, then writes the companies grid straight to the response. Selecting a group
 * stores its name and id in the model, closes the modal and asks the opener to refresh its
 * companies lookup.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller class for the SelectCompaniesSupport view
    /// </summary>
    public class SelectCompaniesSupportController : SelectCompaniesSupportControllerGenerated
    {
        public override void InitializeElements()
        {
            base.InitializeElements();
        }

        protected override ActionResult SearchCompaniesInternal()
        {
            RefreshSearchResultsModel(true, false);
            InitializeCompaniesElement();

            //Default action that does render the Companies based the filter
            using (var writer = CreateHtmlTextWriter())
                _grdCompanies.Render(writer);

            // The grid HTML was already written by the writer, so no view result is returned.
            return new EmptyResult();
        }

        private void RefreshSearchResultsModel(bool applyFilter, bool resetSelection)
        {
            // The results are replaced with a fresh empty node each time, so if no company groups
            // are loaded the search shows nothing.
            Model.CompaniesSearchResults.Value = new NodeBase<GetAllGroupCompaniesQueryResultSetModelValueNode>();
            if (Model.CompanyGroups.HasValue)
            {
                // Null input gives an empty filter, and Contains with an empty string matches
                // every group; input " AB " becomes "ab" and matches name "Abc" or code "xab".
                string filtered = (applyFilter && SearchCompaniesInputText != null) ? SearchCompaniesInputText.Trim().ToLower() : string.Empty;
                foreach (var userModel in Model.CompanyGroups.Value)
                    if (!applyFilter || ((userModel.Value as GetAllGroupCompaniesQueryResultSetModel).Name.Value.ToLower().Contains(filtered) || (userModel.Value as GetAllGroupCompaniesQueryResultSetModel).Code.Value.ToLower().Contains(filtered)))
                        Model.CompaniesSearchResults.Value.AddChildNode(userModel);

            }
        }

        protected override ActionResult SelectCompanyGroupInternal()
        {
            Model.ContractingAuthorityGroupName.Value = SelectCompanyGroupGroupName;
            Model.CurrentDossier.Value.ManagingAuthorityGroupId.Value = SelectCompanyGroupGroupId;

            return CloseModalAndCallOpenerAction("Tendering", "BuyerDossierEditFirstStep", "RefreshCompaniesLookup");
        }

    }
}
