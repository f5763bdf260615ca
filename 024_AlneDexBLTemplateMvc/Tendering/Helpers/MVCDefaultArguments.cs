// Stand-in for the product's own generated code: the names of the arguments of the part's actions that its screens pass by constant.
namespace AlneDex.BLTemplate.Mvc
{
    public static class MVCDefaultArguments
    {
        // A reply's and a procedure request's unique identifiers (the reply analysis edit's RefreshFullDetail).
        public const string ReplyUniqueIdentifier = "replyUniqueIdentifier";

        public const string RequestUniqueIdentifier = "requestUniqueIdentifier";
    }
}
