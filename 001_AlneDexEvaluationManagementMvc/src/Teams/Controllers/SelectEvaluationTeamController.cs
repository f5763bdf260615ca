/*
 * Drives a modal dialog for choosing an evaluation team. SelectInternal seeds the model's criteria
 * with the incoming text. SearchInternal queries the tendering support service with a wildcard
 * pattern limited to the current user's company, then renders the result grid straight into the
 * response. SelectEvalTeamInternal stores the chosen team's name and id, appends the criteria to
 * the callback URL and closes the modal. The model's Criteria value carries the initial text from
 * the first call to the final callback, so a later search in the opener can start from it.
 */
using AlneDex.EvaluationManagement.Mvc.Helpers;
using AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.Diagnostics.Base;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Expressions.Conditional;
using Fenlalio.CommonLibrary.Globalization.Cultures.Enums;
using Fenlalio.CommonLibrary.Infrastructure;
using Fenlalio.CommonLibrary.MvcLib.Components;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dependency;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.Properties;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation.Exceptions;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers
{
    public class SelectEvaluationTeamController : SelectEvaluationTeamControllerGenerated
    {
        /// <summary>
        /// Starts the selection search, with the INITIAL search text (given by the criteria)
        /// </summary>
        protected override ActionResult SelectInternal()
        {
            // Criteria has to be set before the base call so the search field starts with the text
            // that opened the dialog.
            this.Model.Criteria.Value = this.Selectcriteria;
            return base.SelectInternal();
        }

        protected override ActionResult SearchInternal()
        {
            CustomListDataContract<EvaluationTeamSearchQueryResultSetDataContract> result;

            using (TenderingSupportServiceClient proxy = new TenderingSupportServiceClient())
            {
                EvaluationTeamSearchRequestMessage request = new EvaluationTeamSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext)
                {
                    QueryParameters = new EvaluationTeamSearchQueryParametersDataContract()
                    {
                        AllWords2Search = string.Concat("%", this.SearchInputText, "%"),
                        CompanyOwnerCode = this.CurrentUserContext.CurrentCompanyCode,
                        StartIdx = 1,
                        EndIdx = 10
                    }
                };

                var response = proxy.EvaluationTeamSearch(request);

                result = response.QueryResult;
                this.Model.FoundEvalTeams.Value = TenderingSupportModelsAdapter.Transform(null, result);
            }

            // The grid element is initialized only after FoundEvalTeams holds the new result, so
            // it renders the fresh rows.
            this.InitializeFoundEvalTeamsElement();

            using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
            {
                this._grdFoundEvalTeams.Render(writer);
            }

            // The grid has already been written to the response, so no view result is returned.
            return new EmptyResult();
        }

        protected override ActionResult SelectEvalTeamInternal()
        {
            //Set the selected team 
            this.Model.SelectedTeam.Value.Name.Value = this.SelectEvalTeamEvalTeamName;
            this.Model.SelectedTeam.Value.Id.Value = this.SelectEvalTeamEvalTeamId;
            
            //Call the super for this calling opener
            this.Model.CallBackUrl.Value = Model.CallBackUrl.Value + "&criteria=" + HttpUtility.UrlEncode(this.Model.Criteria.Value);

            return CloseModalAndCallOpenerCallBackAction();
        }
    }
}
