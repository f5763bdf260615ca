// Stand-in for the product's own code: the cache of the procedure documents catalogs that the procedure engine's screens read.
// Part 024's catalog edit clears it after it saves a revision; no screen of this build fills it yet, so it holds what is put in it.
namespace AlneDex.ProcurementProcedureProfile.Engine.Mvc
{
    using System.Collections.Concurrent;

    public sealed class ProcedureDocumentsCatalogCacheManager
    {
        private readonly ConcurrentDictionary<string, object> catalogs = new ConcurrentDictionary<string, object>();

        public static ProcedureDocumentsCatalogCacheManager Instance { get; } = new ProcedureDocumentsCatalogCacheManager();

        // Drops every cached catalog: the next reader takes them from the service again.
        public void ClearCache()
        {
            catalogs.Clear();
        }
    }
}
