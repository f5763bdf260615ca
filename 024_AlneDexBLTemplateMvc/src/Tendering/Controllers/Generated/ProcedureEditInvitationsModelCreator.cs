/*
 * Derived creator that passes the parent procedure edit model to the generated base and adds no
 * behavior.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    public class ProcedureEditInvitationsModelCreator : ProcedureEditInvitationsModelCreatorGenerated {
        public ProcedureEditInvitationsModelCreator(ProcedureEditModel parentModel) : 
                base(parentModel) {
        }
    }
}
