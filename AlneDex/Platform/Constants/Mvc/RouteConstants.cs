// Stand-in for the product's own code (the platform's constants, which no part ships): the action a route opens by default, as
// part 024's buyer dossier work area's back link falls back to it.
namespace AlneDex.Platform.Constants.Mvc
{
    public static class RouteConstants
    {
        public const string DEFAULT_ACTION_NAME = "Index";
    }
}
