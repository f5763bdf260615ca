// Stand-in for the product's own code (the procedure profile engine, which no part ships): the route of the procedure profile
// options page (a new procedure's choice of profile), as part 024's buyer dossier work area's create button opens it.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc.Routing
{
    public static class ProcedureProfile
    {
        public const string RouteAreaName = "Procedureprofile";
        public const string RouteControllerNameProcedureProfileOptions = "ProcedureProfileOptions";
        public const string RouteActionNameIndex = "Index";
    }
}
