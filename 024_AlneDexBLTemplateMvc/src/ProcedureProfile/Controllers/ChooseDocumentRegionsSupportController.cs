/*
 * Backs a modal that sets which regions of a procedure document are hidden for one team member.
 * IndexInternal finds the document and member in the current team by name and key, stores the
 * member as the one in edition, loads the document's regions from the procedure profile service
 * and unselects those already hidden. SaveInternal reconciles the member's hidden list with the
 * selections, closes the modal with a callback to the team edit view, and clears the edit state.
 * SaveInternal depends on IndexInternal having filled MemberInEdition and AvaiableRegions first.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public class ChooseDocumentRegionsSupportController : ChooseDocumentRegionsSupportControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            // ---=== Find window parameters ===---
            var wndDoc = Model.CurrentTeam.Value.ProcedureDocuments.Value.SingleOrDefault(inDoc =>
                inDoc.Value.DocumentName.Value.Equals(IndexProcedureTeamDocumentName));

            // SingleOrDefault returns null when no document has the name and throws when several
            // do, so only the missing case reaches this check.
            if (wndDoc == null || !wndDoc.HasValue)
            {
                throw new ArgumentException(String.Format("Procedure Team Document with name \"{0}\" was not found!",
                    IndexProcedureTeamDocumentName));
            }

            // Members are matched by key the same way, so a duplicate key throws rather than
            // picking one.
            var wndMember = wndDoc.Value.ProcedureMembers.Value.SingleOrDefault(inDoc =>
                inDoc.Value.Key.Value.Equals(IndexProcedureTeamMemberKey));

            if (wndMember == null || !wndMember.HasValue)
            {
                throw new ArgumentException(String.Format("Member Team with key \"{0}\" was not found!",
                    IndexProcedureTeamMemberKey));
            }

            // SaveInternal reads the hidden list through this member, so it must be set before
            // SaveInternal runs.
            Model.MemberInEdition.Value = wndMember.Value;
            // ---=== Find window parameters ===---

            using (var serviceClient = new ProcedureProfileServiceClient())
            {
                var outResponse = serviceClient.GetProcedureDocumentRegions(
                    new GetProcedureDocumentRegionsRequestMessage(CurrentUserContext)
                    {
                        CatalogName = Model.CurrentTeam.Value.ProcedureUniqueName.Value,
                        CatalogVersion = Model.CurrentTeam.Value.ProcedureVersion.Value.Value,
                        DocumentName = wndDoc.Value.DocumentName.Value
                    });

                // The service's regions replace any earlier list, keeping whatever Selected state
                // Transform gives them.
                Model.AvaiableRegions.Value = ProcedureTeamsModelsAdapter.Transform(null, outResponse.DocumentRegions);
            }

            if (!wndMember.Value.HiddenRegions.HasValue)
            {
                // A member without a hidden list gets an empty one, because SaveInternal searches
                // HiddenRegions.Value without checking it first.
                wndMember.Value.HiddenRegions.Value = new NodeBase<ProcedureTeamDocumentRegionModelValueNode>();
            }
            else
            {
                // Example: with regions A, B and C and B hidden, B is set unselected while A and C
                // keep their state.
                foreach (var region in Model.AvaiableRegions.Value)
                {
                    if (wndMember.Value.HiddenRegions.Value
                        .Exists(r => r.Value.Region.Value.Equals(region.Value.Region.Value)))
                    {
                        region.Value.Selected.Value = false;
                    }
                }
            }

            return base.IndexInternal();
        }

        protected override ActionResult SaveInternal(FormCollection frmData)
        {
            ActionResult resultToReturn = null;

            // ---=== Save process ===---
            if (Model.AvaiableRegions.HasValue)
            {
                foreach (var region in Model.AvaiableRegions.Value)
                {
                    var wndMember = Model.MemberInEdition.Value.HiddenRegions.Value.SingleOrDefault(r => 
                        r.Value.Region.Value.Equals(region.Value.Region.Value));

                    // A region that is not hidden and not selected (Selected missing or false) is
                    // added to the hidden list.
                    if (wndMember == null && !(region.Value.Selected.HasValue
                        && region.Value.Selected.Value.Value))
                    {
                        Model.MemberInEdition.Value.HiddenRegions.Value.AddChildNode(region);
                    }

                    // A hidden region that is now selected is removed, so hidden B with B selected
                    // leaves the list; the other two cases change nothing.
                    if (wndMember != null && region.Value.Selected.HasValue
                        && region.Value.Selected.Value.Value)
                    {
                        Model.MemberInEdition.Value.HiddenRegions.Remove(wndMember.Value);
                    }
                }
            }
            // ---=== Save process ===---

            // ---=== Closing Modal ===---
            resultToReturn = CloseModalAndCallOpenerAction("ProcedureProfile", "ProcedureProfileCatalogEditTeam", "OnTeamsRolesAdded");
            // The edit state is cleared only after the close result is built, so the next
            // IndexInternal starts from fresh data.
            Model.MemberInEdition.Value = null;

            if (Model.AvaiableRegions.HasValue)
            {
                Model.AvaiableRegions.Value.ClearChildNodes();
            }
            // ---=== Closing Modal ===---

            return resultToReturn;
        }
    }
}
