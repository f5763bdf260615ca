// Stand-in for the maker's framework: the codes of the framework's generic sentences ("Global." and the name, its "_" a "."), as the
// screens pass them to the success messages; the translator backend that keeps their texts is not rebuilt.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public static class GenericSentences
    {
        public const string Actions_Revision = "Global.Actions.Revision";

        public const string Revision = "Global.Revision";

        public const string State = "Global.State";

        public const string Of = "Global.Of";
    }
}
