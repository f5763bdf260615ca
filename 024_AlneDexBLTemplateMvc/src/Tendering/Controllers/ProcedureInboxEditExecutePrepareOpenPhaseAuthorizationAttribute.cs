/*
 * Adds no rules to its generated base, so the base's check alone decides authorization.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    
    
    public class ProcedureInboxEditExecutePrepareOpenPhaseAuthorizationAttribute : ProcedureInboxEditExecutePrepareOpenPhaseAuthorizationAttributeGenerated {
    }
}
