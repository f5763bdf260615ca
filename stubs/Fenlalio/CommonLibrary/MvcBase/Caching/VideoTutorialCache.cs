// Stand-in for the maker's framework: the cache of the video tutorials that the pages show (the video tutorial screens empty it after
// a change, here and, through CacheInvalidationManager, in every instance of its kind).
namespace Fenlalio.CommonLibrary.MvcBase.Caching
{
    using System.Collections.Concurrent;
    using Fenlalio.CommonLibrary.Caching;

    public class VideoTutorialCache
    {
        private static readonly VideoTutorialCache instance = new VideoTutorialCache();

        // The tutorials kept, under their page.
        private readonly ConcurrentDictionary<string, object> tutorials = new ConcurrentDictionary<string, object>();

        private VideoTutorialCache()
        {
            CacheInvalidationManager.Register(this);
        }

        public static VideoTutorialCache Instance
        {
            get { return instance; }
        }

        /// <summary>Empties the cache.</summary>
        public void ClearCache()
        {
            tutorials.Clear();
        }
    }
}
