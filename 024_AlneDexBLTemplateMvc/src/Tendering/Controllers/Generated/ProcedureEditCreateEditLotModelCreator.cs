/*
 * Subclass that passes the parent procedure model to the base creator and adds no behaviour of its
 * own.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public class ProcedureEditCreateEditLotModelCreator : ProcedureEditCreateEditLotModelCreatorGenerated
    {
        public ProcedureEditCreateEditLotModelCreator(ProcedureEditModel parentModel) : base(parentModel)
        {
        }
    }
}
