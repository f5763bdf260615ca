// Stand-in for the part's own generated resources (not in the first commit): the texts of the metamodel that the buyer work area's
// generated controller (its PublicMethods piece) reads the help text and title of its suppliers' interest date from. The resource
// files are not in the first commit, so no text is known: as in the part's other resource stand-ins, the member answers its own
// name.
namespace AlneDex.BLTemplate.Mvc
{
    internal static class Textual
    {
        internal static class Metamodel
        {
            internal static class BusinessLine
            {
                internal static class Tendering
                {
                    internal static class BuyerWorkArea
                    {
                        internal const string dtmbDateInterestedInReplyBox____OperationalName = nameof(dtmbDateInterestedInReplyBox____OperationalName);
                    }
                }
            }
        }
    }
}
