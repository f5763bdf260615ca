// Product stand-in: the web application's cache of the categorization systems' configurations.
// The service that serves them is not rebuilt: the configurations are read from the XML files
// (one CategorizationSystemConfig each) of the folder that the appSetting
// "CategorizationSystemsFolder" names (relative to the application's folder); with none, Get
// answers null.
namespace AlneDex.CategorizationSystem.MetaModel
{
    using System;
    using System.Collections.Concurrent;
    using System.Configuration;
    using System.IO;
    using System.Xml.Serialization;

    public class CategorizationSystemConfigCacheManager
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(CategorizationSystemConfig));

        private readonly ConcurrentDictionary<string, CategorizationSystemConfig> configs = new ConcurrentDictionary<string, CategorizationSystemConfig>(StringComparer.OrdinalIgnoreCase);

        public static CategorizationSystemConfigCacheManager Instance { get; } = new CategorizationSystemConfigCacheManager();

        public CategorizationSystemConfig Get(string uniqueName)
        {
            if (uniqueName == null)
                return null;
            CategorizationSystemConfig config;
            if (!configs.TryGetValue(uniqueName, out config))
            {
                config = Load(uniqueName);
                if (config != null)
                    configs[uniqueName] = config;
            }
            return config;
        }

        // The configuration of the given unique name among the folder's files.
        private static CategorizationSystemConfig Load(string uniqueName)
        {
            string folder = ConfigurationManager.AppSettings["CategorizationSystemsFolder"];
            if (string.IsNullOrEmpty(folder))
                return null;
            folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            if (!Directory.Exists(folder))
                return null;
            foreach (string file in Directory.GetFiles(folder, "*.xml"))
            {
                using (var stream = File.OpenRead(file))
                {
                    var config = (CategorizationSystemConfig)Serializer.Deserialize(stream);
                    if (string.Equals(config.UniqueName, uniqueName, StringComparison.OrdinalIgnoreCase))
                        return config;
                }
            }
            return null;
        }
    }
}
