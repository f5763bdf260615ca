// Stand-in for the product's own generated code: the names of the part's controllers and actions that its screens call by constant.
namespace AlneDex.BLTemplate.Mvc
{
    public static class MVCConstants
    {
        // The reply analysis edit and its action that reloads the page on another reply.
        public const string ReplyAnalysisEditControllerName = "ReplyAnalysisEdit";

        public const string RefreshFullDetailActionName = "RefreshFullDetail";
    }
}
