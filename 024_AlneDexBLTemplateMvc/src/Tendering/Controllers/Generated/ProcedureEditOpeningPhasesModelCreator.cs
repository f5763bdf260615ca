/*
 * Derived creator that passes the parent procedure edit model to the generated base and adds no
 * behavior.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    public class ProcedureEditOpeningPhasesModelCreator : ProcedureEditOpeningPhasesModelCreatorGenerated {
        public ProcedureEditOpeningPhasesModelCreator(ProcedureEditModel parentModel) : 
                base(parentModel) {
        }
    }
}
