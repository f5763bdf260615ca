/*
 * Overrides two actions of a generated controller base that change a dossier's procedure team.
 * Both actions work on state the base class holds: the Model and the main form table field.
 * ChangeTeamInternal reads the team choice from Model, sends one ChangeDossierTeam request and
 * then closes the modal while notifying the opener. The postback action rebuilds the form table
 * and writes its markup directly.
 */
using System;
using System.Linq;

using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Presentation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Companies.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using TenderingServiceClient = AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient;
using ChangeDossierTeamRequestMessage = AlneDex.BLTemplate.Services.Contracts.Tendering.ChangeDossierTeamRequestMessage;
using ProcedureOriginSideDataContract = AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureOriginSideDataContract;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ChangeProcTeamSuplier_DeprecatedSupportController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ChangeProcTeamSuplier_DeprecatedSupportControllerGenerated
    {
        protected override ActionResult ChangeTeamInternal(FormCollection frmData)
        {
            // The client is disposed when this block ends, after the service call and before the
            // modal result is built.
            using (var client = new TenderingServiceClient())
            {
                var request = new ChangeDossierTeamRequestMessage(CurrentUserContext);
                request.DossierUniqueIdentifier = Model.CurrentDossier.Value.UniqueIdentifier.Value;
                // When CreateTeamAutomatically is true, the request carries -1 instead of a team
                // id. When it is false or null, the team is taken from AvaiableTeams by matching
                // Id to NewProcTeamId: for example, NewProcTeamId 7 yields 7. Single throws if no
                // team or more than one team matches.
                request.ProcedureTeamId = (Model.CreateTeamAutomatically.Value == true? -1 : Model.AvaiableTeams.Value.Single(t => t.Value.Id.Value == Model.NewProcTeamId.Value).Value.Id.Value);
                request.OriginSide = ProcedureOriginSideDataContract.Contracting;
                client.ChangeDossierTeam(request);
            }
            
            // Reached only if ChangeDossierTeam did not throw. It names the Tendering controller,
            // the OpportunityDossierWorkArea action and the OnTeamChanged callback on the opener.
            return CloseModalAndCallOpenerAction("Tendering", "OpportunityDossierWorkArea", "OnTeamChanged");
        }
        
        
        protected override ActionResult ChangeCreateTeamAutomaticallyPostBackInternal(FormCollection frmData)
        {
            // Runs before Render so that the table field rendered below has been set up.
            InitializeMainFormContainerTableElement();

            using (HtmlTextWriter textWriter = CreateHtmlTextWriter())
            {
                this._frmMainFormTblContainerTable.Render(textWriter);
            }   
            // The text writer has already written the markup, so this result adds nothing further
            // to the output.
            return new EmptyResult();
        }
    }
}
