// Stand-in for the product's own code: the transform of a procedure profile instance that part 024's contracts widget of a dossier
// reads.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    public static partial class ProcedureProfileModelsAdapter
    {
        // The instance: its unique identifier put into the given model (a new one when none is given).
        public static ProcedureProfileInstanceModel Transform(ProcedureProfileInstanceModel model, ProcedureProfileInstanceDataContract dc)
        {
            model = model ?? new ProcedureProfileInstanceModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            return model;
        }
    }
}
