/*
 * Drives a modal in which a buyer moves a tender dossier to another procedure team. Initialization
 * asks the tendering service which teams the current company may use and loads them into the model
 * before base setup runs. Changing the team sends the chosen id, or -1 for automatic creation, to
 * the service; on success it closes the modal and calls the opener's OnTeamChanged action.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ChangeProcTeamBuyerWorkAreaSupportController : ChangeProcTeamBuyerWorkAreaSupportControllerGenerated
    {
        public override void InitializeElements()
        {
            // The lookup runs only when UsingTeams is true and CanChangeTeam is set and true at
            // both nullable levels.
            if (Model.UsingTeams.Value.Value && Model.CanChangeTeam.HasValue && Model.CanChangeTeam.Value.HasValue && Model.CanChangeTeam.Value.Value)
            {
                using (var tenderingClient = new TenderingServiceClient())
                {
                    var request = new GetAvailableTeamsRequestMessage(CurrentUserContext);
                    request.BuyerSide = true;
                    request.CompanyCode = CurrentUserContext.CurrentCompanyCode;
                    request.CatalogName = Model.CurrentPPI.Value.CatalogName.Value;
                    request.CatalogVersion = Model.CurrentPPI.Value.CatalogVersion.Value.Value;
                    request.PPI = Model.CurrentPPI.Value.UniqueIdentifier.Value;
                    request.DossierIsNew = Model.CurrentDossier.Value.IsNew;

                    GetAvailableTeamsResponseMessage response = tenderingClient.GetAvailableTeams(request);
                    if (response != null && response.AvailableProcedureTeams != null)
                    {
                        // The list is replaced only when the response and its team list are
                        // non-null; otherwise the model keeps its previous teams.
                        Model.AvaiableTeams.Value = ProcedureTeamsModelsAdapter.Transform(null, response.AvailableProcedureTeams);
                    }
                }
            }
            // Base setup runs after the list is filled, so elements it builds see the fetched
            // teams.
            base.InitializeElements();
        }

        protected override ActionResult CancelInternal()
        {
            ResetAvailableTeams();
            return base.CancelInternal();
        }

        private void ResetAvailableTeams()
        {
            // Does nothing when the list is absent or empty; otherwise it is cut back to the
            // dossier's current team.
            if(Model.AvaiableTeams.HasValue && Model.AvaiableTeams.Value.ChildNodesCount > 0)
            {
                Model.AvaiableTeams.Value.ClearChildNodes();
                Model.AvaiableTeams.Value.AddChildNode(Model.CurrentDossier.Value.Team);
            }
        }

        protected override ActionResult ChangeTeamInternal(FormCollection frmData)
        {
            if (Model.NewProcTeamId.HasValue)
            {
                ChangeDossierTeamResponseMessage chngTeamResponse = null;
                using (var tenderingClient = new TenderingServiceClient())
                {
                    // Single requires exactly one available team whose id equals NewProcTeamId,
                    // and throws if none or several match.
                    chngTeamResponse = tenderingClient.ChangeDossierTeam(
                        new ChangeDossierTeamRequestMessage(CurrentUserContext)
                    {
                        DossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value,
                        ProcedureTeamId = Model.CreateTeamAutomatically.Value.HasValue && Model.CreateTeamAutomatically.Value.Value ?
                            -1 : Model.AvaiableTeams.Value.Single(t => t.Value.Id.Value == Model.NewProcTeamId.Value).Value.Id.Value.Value,
                        OriginSide = ProcedureOriginSideDataContract.Buyer,
                    });
                }

                if (chngTeamResponse != null && chngTeamResponse.Success)
                {
                    return CloseModalAndCallOpenerAction("Tendering", "BuyerWorkArea", "OnTeamChanged");
                }
                // On an unsuccessful response the error is shown in the panel and the modal stays
                // open.
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, chngTeamResponse.ErrorMessage);
            }
            // Without a NewProcTeamId no request is sent.
            return new EmptyResult();
        }

        protected override ActionResult ChangeCreateTeamAutomaticallyPostBackInternal(FormCollection frmData)
        {
            // Rebuilds the main form table and renders it straight to the response writer, so the
            // postback returns that table's markup.
            InitializeMainFormContainerTableElement();
            using (var aw = CreateHtmlTextWriter())
            {
                _frmMainFormTblContainerTable.Render(aw);
            }
            return new EmptyResult();
        }
    }
}
