// Stand-in for the product's own code (the procedure profile engine, which no part ships): the name of the procedure profile
// options page's route, under which part 024's buyer dossier work area asks for its create button's service configuration.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Controllers
{
    public static class ProcedureProfileOptionsController
    {
        public const string ROUTE_NAME = "ProcedureProfileOptions.Index";
    }
}
