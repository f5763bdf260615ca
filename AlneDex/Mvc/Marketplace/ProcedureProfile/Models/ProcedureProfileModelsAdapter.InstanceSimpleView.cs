// Stand-in for the product's own code: the transform of a procedure profile instance's simple view (part 024's wall flow init
// answers one); the simple view carries no member its callers read, so the instance model is given back as it is (a new one when
// none is given).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    public static partial class ProcedureProfileModelsAdapter
    {
        public static ProcedureProfileInstanceModel Transform(ProcedureProfileInstanceModel model, ProcedureProfileInstanceSimpleViewDataContract dc)
        {
            return model ?? new ProcedureProfileInstanceModel();
        }
    }
}
