// Stand-in for the Community Help backend (AlneDex.Services.Community.Contracts.Help.IHelpService), which no part ships: the help
// entries (a page's id and title and its wiki addresses) of part 004's Help edit screen, kept in memory. The CUD stores a created
// entry under a new id, replaces an updated one and removes the deleted ids, answering the entries as stored; the search answers the
// entries of the page id asked for (all, when none is asked); the init of the edit model answers the stored entry of the id asked
// for (none for a create). An id it does not hold is refused with a fault. The other operations answer empty.
namespace ServiceHost.Community
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Help;
    using Fenlalio.CommonLibrary.SOA;

    public class HelpService
    {
        private static readonly List<HelpManagerDataContract> entries = new List<HelpManagerDataContract>();
        private static long lastId;

        public InitHelpManagerEditModelResponseMessage InitHelpManagerEditModel(InitHelpManagerEditModelRequestMessage request)
        {
            lock (entries)
                return new InitHelpManagerEditModelResponseMessage { CurrentHelpManager = request.HelpManagerId == null ? null : Find(request.HelpManagerId.Value) };
        }

        public HelpManagerSearchResponseMessage HelpManagerSearch(HelpManagerSearchRequestMessage request)
        {
            string pageId = request.QueryParameters == null ? null : request.QueryParameters.PageId;
            lock (entries)
                return new HelpManagerSearchResponseMessage
                {
                    QueryResult = new CustomListDataContract<HelpManagerSearchQueryResultSetDataContract>(entries.Where(e => pageId == null || e.PageId == pageId).Select(e => new HelpManagerSearchQueryResultSetDataContract
                    {
                        Id = e.Id, PageId = e.PageId, PageTitle = e.PageTitle, CustomerWikiUrl = e.CustomerWikiUrl, SupplierWikiUrl = e.SupplierWikiUrl, PublicWikiUrl = e.PublicWikiUrl,
                    }))
                };
        }

        public CUDHelpManagerResponseMessage CUDHelpManager(CUDHelpManagerRequestMessage request)
        {
            var response = new CUDHelpManagerResponseMessage { CreatedEntities = new CustomListDataContract<HelpManagerCreateDataContract>(), UpdatedEntities = new CustomListDataContract<HelpManagerUpdateDataContract>() };
            lock (entries)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    entries.Remove(Find(id));
                foreach (HelpManagerUpdateDataContract entry in request.EntitiesToUpdate ?? Enumerable.Empty<HelpManagerUpdateDataContract>())
                {
                    HelpManagerDataContract stored = Find(entry.Id);
                    stored.PageId = entry.PageId;
                    stored.PageTitle = entry.PageTitle;
                    stored.CustomerWikiUrl = entry.CustomerWikiUrl;
                    stored.SupplierWikiUrl = entry.SupplierWikiUrl;
                    stored.PublicWikiUrl = entry.PublicWikiUrl;
                    response.UpdatedEntities.Add(entry);
                }
                foreach (HelpManagerCreateDataContract entry in request.EntitiesToCreate ?? Enumerable.Empty<HelpManagerCreateDataContract>())
                {
                    entry.Id = ++lastId;
                    entries.Add(new HelpManagerDataContract { Id = entry.Id, PageId = entry.PageId, PageTitle = entry.PageTitle, CustomerWikiUrl = entry.CustomerWikiUrl, SupplierWikiUrl = entry.SupplierWikiUrl, PublicWikiUrl = entry.PublicWikiUrl });
                    response.CreatedEntities.Add(entry);
                }
            }

            return response;
        }

        private static HelpManagerDataContract Find(long id)
        {
            HelpManagerDataContract entry = entries.FirstOrDefault(e => e.Id == id);
            if (entry == null)
                throw new FaultException("HelpManager " + id + " does not exist.");
            return entry;
        }
    }
}
