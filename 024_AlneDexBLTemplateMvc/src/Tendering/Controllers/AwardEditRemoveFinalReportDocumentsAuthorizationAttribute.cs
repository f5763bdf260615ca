/*
 * Leaves the generated base untouched, so its check alone decides removal of final report
 * documents.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public class AwardEditRemoveFinalReportDocumentsAuthorizationAttribute : AwardEditRemoveFinalReportDocumentsAuthorizationAttributeGenerated 
    {
    }
}
