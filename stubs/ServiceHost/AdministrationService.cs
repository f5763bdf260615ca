// Stand-in for the Community Administration backend (AlneDex.Services.Community.Contracts.Administration.IAdministrationService),
// which no part ships: the scope criteria (the portal, market or company a horizontal language is limited to) of part 004's
// ScopeDisplay screen, kept in memory. The CUD stores a created criterion under a new id, replaces an updated one and removes the
// deleted ids, answering the criteria as stored. The horizontal languages are the translator's, which is not rebuilt: the stand-in
// knows a language by the code its criteria name (no name or description), numbered from 1 in the order the codes first came. The
// init of the display model answers the language of the id asked for, the code of its portal, market and company criteria and all
// its criteria; an id it does not hold is refused with a fault. The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Administration;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Translator.Services.Contracts.Core;

    public class AdministrationService
    {
        private static readonly List<ScopeCriteriaDataContract> criteria = new List<ScopeCriteriaDataContract>();
        // The codes of the horizontal languages, in the order they first came (a language's id is its place, from 1).
        private static readonly List<string> languages = new List<string>();
        private static long lastId;

        public InitScopeDisplayModelResponseMessage InitScopeDisplayModel(InitScopeDisplayModelRequestMessage request)
        {
            lock (criteria)
            {
                long id = request.HorizontalLanguageId ?? 0;
                if (id < 1 || id > languages.Count)
                    throw new FaultException("HorizontalLanguage " + id + " does not exist.");
                string code = languages[(int)id - 1];
                var response = new InitScopeDisplayModelResponseMessage
                {
                    HorizontalLanguageToDisplay = new HorizontalLanguageDataContract { InternalUID = Guid.NewGuid(), Id = id, Code = code },
                    ScopeCriteriaResults = new CustomListDataContract<ScopeCriteriaDataContract>()
                };
                foreach (ScopeCriteriaDataContract c in criteria.Where(c => c.HorizontalLanguageCode == code))
                {
                    response.ScopeCriteriaResults.Add(c);
                    if (c.ScopeCriteriaType == ScopeCriteriaTypeDataContract.PortalCriteria)
                        response.SelectedPortal = c.Code;
                    else if (c.ScopeCriteriaType == ScopeCriteriaTypeDataContract.MarketCriteria)
                        response.SelectedMarket = c.Code;
                    else
                        response.SelectedCompany = c.Code;
                }
                return response;
            }
        }

        public CUDScopeCriteriaResponseMessage CUDScopeCriteria(CUDScopeCriteriaRequestMessage request)
        {
            var response = new CUDScopeCriteriaResponseMessage { CreatedEntities = new CustomListDataContract<ScopeCriteriaCreateDataContract>(), UpdatedEntities = new CustomListDataContract<ScopeCriteriaUpdateDataContract>() };
            lock (criteria)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    criteria.Remove(Find(id));
                foreach (ScopeCriteriaUpdateDataContract entry in request.EntitiesToUpdate ?? Enumerable.Empty<ScopeCriteriaUpdateDataContract>())
                {
                    ScopeCriteriaDataContract stored = Find(entry.Id);
                    stored.Code = entry.Code;
                    stored.Name = entry.Name;
                    stored.HorizontalLanguageCode = entry.HorizontalLanguageCode;
                    stored.ScopeCriteriaType = entry.ScopeCriteriaType;
                    Know(entry.HorizontalLanguageCode);
                    response.UpdatedEntities.Add(entry);
                }
                foreach (ScopeCriteriaCreateDataContract entry in request.EntitiesToCreate ?? Enumerable.Empty<ScopeCriteriaCreateDataContract>())
                {
                    entry.Id = ++lastId;
                    criteria.Add(new ScopeCriteriaDataContract { InternalUID = Guid.NewGuid(), Id = entry.Id, Code = entry.Code, Name = entry.Name, HorizontalLanguageCode = entry.HorizontalLanguageCode, ScopeCriteriaType = entry.ScopeCriteriaType });
                    Know(entry.HorizontalLanguageCode);
                    response.CreatedEntities.Add(entry);
                }
            }

            return response;
        }

        private static void Know(string languageCode)
        {
            if (languageCode != null && !languages.Contains(languageCode))
                languages.Add(languageCode);
        }

        private static ScopeCriteriaDataContract Find(long id)
        {
            ScopeCriteriaDataContract entry = criteria.FirstOrDefault(e => e.Id == id);
            if (entry == null)
                throw new FaultException("ScopeCriteria " + id + " does not exist.");
            return entry;
        }
    }
}
