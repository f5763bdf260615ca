// Product stand-in: the web application's cache of the categorization systems' configurations.
// The service that serves them is not rebuilt, so it holds none: Get answers null.
namespace AlneDex.CategorizationSystem.MetaModel
{
    using System;
    using System.Collections.Concurrent;

    public class CategorizationSystemConfigCacheManager
    {
        private readonly ConcurrentDictionary<string, CategorizationSystemConfig> configs = new ConcurrentDictionary<string, CategorizationSystemConfig>(StringComparer.OrdinalIgnoreCase);

        public static CategorizationSystemConfigCacheManager Instance { get; } = new CategorizationSystemConfigCacheManager();

        public CategorizationSystemConfig Get(string uniqueName)
        {
            CategorizationSystemConfig config;
            return uniqueName != null && configs.TryGetValue(uniqueName, out config) ? config : null;
        }
    }
}
