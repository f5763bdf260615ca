// Stand-in for the Community Help backend (AlneDex.Services.Community.Contracts.Help.IHelpService), which no part ships: the help
// entries (a page's id and title and its wiki addresses) of part 004's Help screens, kept in memory. The CUD stores a created entry
// under a new id, replaces an updated one and removes the deleted ids, answering the entries as stored; the search answers the
// entries whose page id, title and one of the wiki addresses match the patterns given (SQL LIKE: % any text, _ one character,
// ignoring case) and that hold every word of the words to search in one of those fields, each row with its entry's own InternalUID,
// in the order asked for (by page id or title, by id, or the last changed first), rows StartIdx to EndIdx (from 1) when given; the
// init of the edit model answers the stored entry of the id asked for (none for a create). An id it does not hold is refused with a fault. The other operations
// (the management screen's init among them) answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Help;
    using Fenlalio.CommonLibrary.SOA;

    public class HelpService
    {
        // The entries in the order they were last changed (created or updated).
        private static readonly List<HelpManagerDataContract> entries = new List<HelpManagerDataContract>();
        private static long lastId;

        public InitHelpManagerEditModelResponseMessage InitHelpManagerEditModel(InitHelpManagerEditModelRequestMessage request)
        {
            lock (entries)
                return new InitHelpManagerEditModelResponseMessage { CurrentHelpManager = request.HelpManagerId == null ? null : Find(request.HelpManagerId.Value) };
        }

        public HelpManagerSearchResponseMessage HelpManagerSearch(HelpManagerSearchRequestMessage request)
        {
            HelpManagerSearchQueryParametersDataContract q = request.QueryParameters ?? new HelpManagerSearchQueryParametersDataContract();
            lock (entries)
            {
                IEnumerable<HelpManagerDataContract> found = entries.Where(e => Search.Like(e.PageId, q.PageId) && Search.Like(e.PageTitle, q.PageTitle)
                    && (q.UrlForWiki == null || Search.Like(e.CustomerWikiUrl, q.UrlForWiki) || Search.Like(e.SupplierWikiUrl, q.UrlForWiki) || Search.Like(e.PublicWikiUrl, q.UrlForWiki))
                    && Search.HasWords(q.AllWords2Search, e.PageId, e.PageTitle, e.CustomerWikiUrl, e.SupplierWikiUrl, e.PublicWikiUrl));
                switch (q.OrderParam)
                {
                    case HelpManagerSearchOrderParamDataContract.PageIdASC: found = found.OrderBy(e => e.PageId); break;
                    case HelpManagerSearchOrderParamDataContract.PageIdDESC: found = found.OrderByDescending(e => e.PageId); break;
                    case HelpManagerSearchOrderParamDataContract.PageTitleASC: found = found.OrderBy(e => e.PageTitle); break;
                    case HelpManagerSearchOrderParamDataContract.PageTitleDESC: found = found.OrderByDescending(e => e.PageTitle); break;
                    case HelpManagerSearchOrderParamDataContract.IdAsc: found = found.OrderBy(e => e.Id); break;
                    case HelpManagerSearchOrderParamDataContract.LastModificationDateDesc: found = found.Reverse(); break;
                }
                return new HelpManagerSearchResponseMessage
                {
                    QueryResult = Search.Window(found.Select(e => new HelpManagerSearchQueryResultSetDataContract
                    {
                        InternalUID = e.InternalUID, Id = e.Id, PageId = e.PageId, PageTitle = e.PageTitle, CustomerWikiUrl = e.CustomerWikiUrl, SupplierWikiUrl = e.SupplierWikiUrl, PublicWikiUrl = e.PublicWikiUrl,
                    }), q.StartIdx, q.EndIdx)
                };
            }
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
                    entries.Remove(stored);
                    entries.Add(stored);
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
                    entries.Add(new HelpManagerDataContract { InternalUID = Guid.NewGuid(), Id = entry.Id, PageId = entry.PageId, PageTitle = entry.PageTitle, CustomerWikiUrl = entry.CustomerWikiUrl, SupplierWikiUrl = entry.SupplierWikiUrl, PublicWikiUrl = entry.PublicWikiUrl });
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
