/*
 * Handles two buyer-side postbacks from a modal that moves a tendering dossier to another
 * procedure team. One sends a team-change request to the tendering service and then closes the
 * modal, telling the opener the team changed. The other redraws the main form table when the
 * automatic-team option is toggled.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ChangeProcTeamBuyerSupportController : ChangeProcTeamBuyerSupportControllerGenerated
    {
        protected override ActionResult ChangeTeamInternal(FormCollection frmData)
        {
            // Both wrapper levels must hold a value. Otherwise no request is sent and a
            // required-field message is attached to the team selector instead.
            if (Model.NewProcTeamId.HasValue && Model.NewProcTeamId.Value.HasValue)
            {
                using (var tc = new TenderingServiceClient())
                {
                    // When automatic creation is on, the team id sent is -1. Otherwise Single
                    // requires exactly one available team matching the selected id, and throws if
                    // there are none or several.
                    ChangeDossierTeamRequestMessage req =
                        new ChangeDossierTeamRequestMessage(CurrentUserContext)
                        {
                            DossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value,

                            ProcedureTeamId = Model.CreateTeamAutomatically.Value == true
                                ? -1
                                : Model.AvaiableTeams.Value.Single(t => t.Value.Id.Value == Model.NewProcTeamId.Value)
                                    .Value.Id.Value.Value,

                            OriginSide = ProcedureOriginSideDataContract.Buyer
                        };

                    tc.ChangeDossierTeam(req);
                }
                // Runs only after the service call returns, so "OnTeamChanged" on the opener
                // always follows a completed change.
                return CloseModalAndCallOpenerAction("Tendering", "BuyerWorkArea", "OnTeamChanged");
            }

            // Uses the localized TeamSelect sentence when it has a value, else its default text.
            ValidationHelper.AddValidationErrorMessage(Model.NewProcTeamId,
                ValidationMessagesTypeEnum.RequiredFieldErrorMessage,
                MarketplaceSentences.CommonMessages.TeamSelect.HasValue
                    ? MarketplaceSentences.CommonMessages.TeamSelect.Value
                    : MarketplaceSentences.CommonMessages.TeamSelect.DefaultValue.Value);

            return new EmptyResult();
        }

        protected override ActionResult ChangeCreateTeamAutomaticallyPostBackInternal(FormCollection frmData)
        {
            InitializeMainFormContainerTableElement();

            using (var html = CreateHtmlTextWriter())
            {
                // The markup is written through the HTML writer, so the action itself returns an
                // empty result.
                _frmMainFormTblContainerTable.Render(html);
            }

            return new EmptyResult();
        }
    }
}
