// Stand-in for the product's own code (not in the first commit): the concrete creator of the procedure edit's include of the
// cancelation before publication, which the dialog's generated controller names, as its after-publication sibling is written.
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>Uses the generated creator as it is; it only forwards the procedure edit's model.</summary>
    public class ProcedureEditCancelProcedureRequestBeforePublishModelCreator : ProcedureEditCancelProcedureRequestBeforePublishModelCreatorGenerated
    {
        public ProcedureEditCancelProcedureRequestBeforePublishModelCreator(ProcedureEditModel parentModel) : base(parentModel)
        {
        }
    }
}
