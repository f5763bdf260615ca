/*
 * Overrides the save-and-return step: after a save check succeeds, it writes a redirect either to
 * the remembered previous page or to the team-management index for the current catalog.
 */
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated;
using System.Collections.Generic;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers
{
    public partial class ProcedureProfileCatalogEditTeamController : ProcedureProfileCatalogEditTeamControllerGenerated
    {
        #region Protected virtual methods

        protected override ActionResult SaveAndReturnInternal(FormCollection frmData)
        {
            // Nothing is written unless this check returns true.
            if (SaveOperationType())
            {
                using (var writer = CreateHtmlTextWriter())
                {
                    // A stored previous URL takes priority, with trailing whitespace trimmed
                    // before redirecting.
                    if (Model.PreviousContextUrl != null)
                    {
                        WriteRedirectToUrl(writer, Model.PreviousContextUrl.Value.TrimEnd(), true, false, false);
                    }
                    else
                    {
                        var routeParams = new Dictionary<string, object>();
                        // Requires CurrentTeam to hold a value here.
                        routeParams.Add("catalogName", Model.CurrentTeam.Value.ProcedureUniqueName.Value);
                        WriteRedirectToAction(writer, "ProcedureProfile", "ProcedureProfileCatalogTeamManagement", "Index", routeParams, false);
                    }
                }
            }
            // Any redirect goes through the writer, so the action returns an empty result in every
            // case.
            return new EmptyResult();
        }

        #endregion
    }
}
