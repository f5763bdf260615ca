using IAdapter.Configurations;
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Caching;

namespace AlneDex.Services.Archive.Cache
{
    /// <summary>
    /// Cache with Store Services Configurations
    /// </summary>
    public class ArchiveResourcesCache : Cache<string, StorageResourcesManagement>
    {
        /// <summary>
        /// The only key the cache accepts; Get throws for any other key.
        /// </summary>
        internal const string ArchiveResourcesCacheKey = "ARD";

        private static ArchiveResourcesCache _instance;

        private static readonly object _instanceLock = new object();

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>
        /// The instance.
        /// </value>
        public static ArchiveResourcesCache Instance
        {
            get
            {
                // Locked so that threads arriving at the same time share a single instance, and
                // the configuration file is read and parsed once for it.
                lock (_instanceLock)
                {
                    if (_instance == null)
                    {
                        _instance = new ArchiveResourcesCache();
                    }
                    return _instance;
                }
            }
        }

        private ArchiveResourcesCache()
        {
            // Loading in the constructor means a missing or unreadable configuration file fails
            // the first access to Instance, not a later Get.
            this.WarmUp();
        }

        /// <summary>
        /// gets the value cached under specified key.
        /// </summary>
        /// <param name="key">Requested key.</param>
        /// <returns>Cache value.</returns>
        public override StorageResourcesManagement Get(string key)
        {
            // Throws for any key other than "ARD", so each process holds a single
            // StorageResourcesManagement. A null key throws a NullReferenceException here, before
            // the message is built.
            if (!key.Equals(ArchiveResourcesCacheKey))
                throw new Exception(string.Format("The ArchiveResourcesCache key \"{0}\" is not valid.", key));

            return base.Get(key);
        }
        /// <summary>
        /// Adds the specified key to the cache, if not existed and returns its value.
        /// Otherwise, returns the value that already exists under specified key.
        /// </summary>
        /// <param name="key">Requested key.</param>
        /// <returns>Cache key value.</returns>
        protected override StorageResourcesManagement AddInternal(string key)
        {

            StorageResourcesManagement resource;

            // Same loading steps as WarmUp: the path comes from the ArchiveResourcesConfiguration
            // app setting, and a file that parses to null is rejected.
            XmlSerializer serializer = new XmlSerializer(typeof(StorageResourcesManagement));
            using (StreamReader reader = new StreamReader(ConfigurationManager.AppSettings["ArchiveResourcesConfiguration"]))
            {
                resource = (StorageResourcesManagement)serializer.Deserialize(reader);

                if (resource != null)
                {
                    // Writing to the Application event log can fail when the process lacks rights
                    // to the event source, and that failure aborts the load.
                    EventLog.WriteEntry("Application", "Resources management file loaded successfully", EventLogEntryType.SuccessAudit);
                }
                else
                {
                    throw new Exception("Unable to load Resources management file.");
                }
            }

            return resource;
        }
        /// <summary>
        /// Adds the default value under specified key.
        /// </summary>
        public override void WarmUp()
        {
            StorageResourcesManagement resource;

            XmlSerializer serializer = new XmlSerializer(typeof(StorageResourcesManagement));
            using (StreamReader reader = new StreamReader(ConfigurationManager.AppSettings["ArchiveResourcesConfiguration"]))
            {
                resource = (StorageResourcesManagement)serializer.Deserialize(reader);

                if (resource != null)
                {
                    EventLog.WriteEntry("Application", "Resources management file loaded successfully", EventLogEntryType.SuccessAudit);
                }
                else
                {
                    throw new Exception("Unable to load Resources management file.");
                }
            }
            // Stored under the fixed key, so a later Get("ARD") returns this instance without
            // reading the file again.
            this.Add(ArchiveResourcesCacheKey, resource);
        }
        /// <summary>
        /// Clears the cache.
        /// </summary>
        public override void ClearCache()
        {
            // Clearing and then calling WarmUp reloads the file right away. Between the two calls
            // the cache is empty, and if the reload fails it stays empty.
            base.ClearCache();
            this.WarmUp();
        }
    }
}
