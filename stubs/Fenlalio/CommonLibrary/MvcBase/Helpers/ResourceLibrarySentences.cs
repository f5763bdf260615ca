// Stand-in for the maker's framework: the resource library's sentences, as the screens read them through a resource manager (the
// entities' names: ResourceLibrarySentences.EntityNames.ResourceManager.GetString(name)). The translator backend that keeps their
// texts is not rebuilt, so a name is not looked up: it stands as its own text.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using System.Globalization;
    using System.Resources;

    public static class ResourceLibrarySentences
    {
        public static class EntityNames
        {
            private static readonly ResourceManager resourceManager = new SentencesResourceManager();

            public static ResourceManager ResourceManager
            {
                get { return resourceManager; }
            }
        }

        // The resource manager of a group of sentences: no resource is held; a name answers as its own text.
        private sealed class SentencesResourceManager : ResourceManager
        {
            public override string GetString(string name)
            {
                return name;
            }

            public override string GetString(string name, CultureInfo culture)
            {
                return name;
            }
        }
    }
}
