// Stand-in for the Community Credits backend (AlneDex.Services.Community.Contracts.Credits.ICreditsService), which no part ships: the
// credit packs and the credits transactions rules of part 004's Credits screens, kept in memory. The CUD of packs (and of rules)
// stores a created entry (with a new id), replaces an updated one and removes the deleted ids. The inits of the pack edit and
// display models answer the pack types and expiration periods (every value) and the stored pack of the id asked for (none for a
// plain create); the init of the pack management model answers the packs that match its initial criteria, the pack types and the
// states a pack takes (active, inactive); the pack search answers the packs that match the criteria (patterns with % for any
// text, words of their name and description, type, state, ranges of credits and days, price, dates) in the rows asked for, and the
// last modified packs search the same, the last changed first; the init of the pack bulk action model answers the packs that match
// its initial criteria and the pack types; the activation and deactivation of packs put the packs of the ids in that state. The init of the rule edit model answers the pack types,
// transaction types and the stored rule of the id asked for; the init of the rule display model the stored rule and its event
// (billable transaction, BTM) by the rule's event id alone; the init of the rule management model and the rule search answer the
// rules that match (type, state, transaction type, charge, ranges of credits and of last change), ordered and in the rows asked
// for; the init of the rule bulk action model answers the rules that match its initial criteria, the pack types and transaction
// types, and the activation and deactivation of rules put the rules of the ids in that state. It keeps no billable transactions: the events have no names and a search of rules by words finds none. An entry it does
// not hold is refused with a fault. It grants no credits (the purchase check does not read it). The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.Text.RegularExpressions;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Credits;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class CreditsService
    {
        private static readonly List<CreditPackDataContract> packs = new List<CreditPackDataContract>();
        private static readonly List<CreditsTransactionsRuleDataContract> rules = new List<CreditsTransactionsRuleDataContract>();
        private static long lastId;
        // When each rule was last changed.
        private static readonly Dictionary<long, DateTime> ruleChanged = new Dictionary<long, DateTime>();
        // The ids of the packs in the order of their last change (the last modified last).
        private static readonly List<long> modified = new List<long>();

        public InitCreditPackEditModelResponseMessage InitCreditPackEditModel(InitCreditPackEditModelRequestMessage request)
        {
            lock (packs)
                return new InitCreditPackEditModelResponseMessage { CreditPackToEdit = request.CreditPackId == null ? null : Find(packs, p => p.Id, request.CreditPackId.Value), CreditPackTypes = All<CreditPackTypeDataContract>(), CreditPackExpirationPeriods = All<CreditPackExpirationPeriodDataContract>() };
        }

        public InitCreditPackDisplayModelResponseMessage InitCreditPackDisplayModel(InitCreditPackDisplayModelRequestMessage request)
        {
            lock (packs)
                return new InitCreditPackDisplayModelResponseMessage { CreditPackToDisplay = Find(packs, p => p.Id, request.CreditPackId ?? 0), CreditPackTypes = All<CreditPackTypeDataContract>(), CreditPackExpirationPeriods = All<CreditPackExpirationPeriodDataContract>() };
        }

        public InitCreditsTransactionsRuleEditModelResponseMessage InitCreditsTransactionsRuleEditModel(InitCreditsTransactionsRuleEditModelRequestMessage request)
        {
            lock (packs)
                return new InitCreditsTransactionsRuleEditModelResponseMessage { CreditsTransactionsRuleToEdit = request.CreditsTransactionsRuleId == null ? null : Find(rules, r => r.Id, request.CreditsTransactionsRuleId.Value), CreditPackTypes = All<CreditPackTypeDataContract>(), CreditsTransactionsRuleTransactionTypes = All<CreditsTransactionsRuleTransactionTypeDataContract>() };
        }

        public InitCreditsTransactionsRuleDisplayModelResponseMessage InitCreditsTransactionsRuleDisplayModel(InitCreditsTransactionsRuleDisplayModelRequestMessage request)
        {
            lock (packs)
            {
                CreditsTransactionsRuleDataContract rule = Find(rules, r => r.Id, request.CreditsTransactionsRuleId ?? 0);
                return new InitCreditsTransactionsRuleDisplayModelResponseMessage { CreditsTransactionsRuleToDisplay = rule, BTM = new BTMDataContract { Id = rule.EventId } };
            }
        }

        public InitCreditPackManagementModelResponseMessage InitCreditPackManagementModel(InitCreditPackManagementModelRequestMessage request)
        {
            lock (packs)
                return new InitCreditPackManagementModelResponseMessage
                {
                    MatchingResults = Rows(packs.Where(p => Matches(p, request.InitialSearchCriteria)), request.InitialSearchCriteria),
                    CreditPackTypes = All<CreditPackTypeDataContract>(),
                    CreditPackStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }),
                };
        }

        public InitCreditPackBulkActionModelResponseMessage InitCreditPackBulkActionModel(InitCreditPackBulkActionModelRequestMessage request)
        {
            lock (packs)
                return new InitCreditPackBulkActionModelResponseMessage
                {
                    MatchingResults = Rows(packs.Where(p => Matches(p, request.InitialSearchCriteria)), request.InitialSearchCriteria),
                    CreditPackTypes = All<CreditPackTypeDataContract>(),
                };
        }

        public ResponseMessageDataContract CreditPackActivate(CreditPackActivateRequestMessage request)
        {
            return SetState(request.CreditPacksToActivate, BaseStateDataContract.Active);
        }

        public ResponseMessageDataContract CreditPackDeactivate(CreditPackDeactivateRequestMessage request)
        {
            return SetState(request.CreditPacksToDeactivate, BaseStateDataContract.Inactive);
        }

        // Puts the packs of the ids in the state (a change of each pack).
        private static ResponseMessageDataContract SetState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (packs)
                foreach (long id in ids ?? Enumerable.Empty<long>())
                {
                    Find(packs, p => p.Id, id).State = state;
                    modified.Remove(id);
                    modified.Add(id);
                }
            return new ResponseMessageDataContract();
        }

        public CreditPackSearchResponseMessage CreditPackSearch(CreditPackSearchRequestMessage request)
        {
            lock (packs)
                return new CreditPackSearchResponseMessage { QueryResult = Rows(packs.Where(p => Matches(p, request.QueryParameters)), request.QueryParameters) };
        }

        public CreditPackLastModifiedResponseMessage CreditPackLastModified(CreditPackLastModifiedRequestMessage request)
        {
            lock (packs)
                return new CreditPackLastModifiedResponseMessage { QueryResult = Rows(packs.Where(p => Matches(p, request.QueryParameters)).OrderByDescending(p => modified.IndexOf(p.Id)), request.QueryParameters) };
        }

        // A pack matches the criteria given (patterns with % for any text; the words in its name or description).
        private static bool Matches(CreditPackDataContract pack, CreditPackSearchQueryParametersDataContract criteria)
        {
            string text = (pack.Name + " " + pack.Description).ToLowerInvariant();
            Func<string, string[]> words = s => (s ?? string.Empty).ToLowerInvariant().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            return criteria == null || (Like(pack.Name, criteria.AllWords2Search) || Like(pack.Description, criteria.AllWords2Search))
                && Like(pack.Name, criteria.PackName) && Like(pack.Description, criteria.Description)
                && (criteria.ExactPhrase2Search == null || text.Contains(criteria.ExactPhrase2Search.ToLowerInvariant()))
                && (criteria.OneOrMoreWords2Search == null || words(criteria.OneOrMoreWords2Search).Any(text.Contains))
                && !words(criteria.WordsToExclude2Search).Any(text.Contains)
                && (criteria.CreditsType == null || pack.Type == criteria.CreditsType) && (criteria.Status == null || pack.State == criteria.Status)
                && (criteria.NrCreditsLower == null || pack.Credits >= criteria.NrCreditsLower) && (criteria.NrCreditsUpper == null || pack.Credits <= criteria.NrCreditsUpper)
                && (criteria.NrDaysLower == null || pack.Days >= criteria.NrDaysLower) && (criteria.NrDaysUpper == null || pack.Days <= criteria.NrDaysUpper)
                && (criteria.PackPrice == null || pack.CurrencyValue == criteria.PackPrice)
                && (criteria.StartDate == null || pack.StartDate >= criteria.StartDate) && (criteria.EndDate == null || pack.EndDate <= criteria.EndDate);
        }

        // The found packs as rows, in the rows asked for (counted from 1).
        private static CustomListDataContract<CreditPackSearchQueryResultSetDataContract> Rows(IEnumerable<CreditPackDataContract> found, CreditPackSearchQueryParametersDataContract criteria)
        {
            List<CreditPackDataContract> all = found.ToList();
            int first = (int)Math.Max(criteria?.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (criteria?.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<CreditPackSearchQueryResultSetDataContract>(all.Skip(first - 1).Take(count).Select(p => new CreditPackSearchQueryResultSetDataContract
            {
                InternalUID = p.InternalUID, PackId = p.Id, PackCode = p.Code, PackName = p.Name, Description = p.Description, CreditsType = p.Type, NrCredits = p.Credits, PackPrice = p.CurrencyValue,
                PackCurrency = p.CurrencyCode, StartDate = p.StartDate, EndDate = p.EndDate, NrDays = p.Days, Status = p.State,
            })) { HasMoreEntities = all.Count > first - 1 + count };
        }

        private static bool Like(string text, string pattern)
        {
            if (pattern == null)
                return true;
            return text != null && Regex.IsMatch(text, "^" + string.Join(".*", pattern.Split('%').Select(Regex.Escape)) + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        public CUDCreditPackResponseMessage CUDCreditPack(CUDCreditPackRequestMessage request)
        {
            var response = new CUDCreditPackResponseMessage { CreatedEntities = new CustomListDataContract<CreditPackDataContract>(), UpdatedEntities = new CustomListDataContract<CreditPackDataContract>() };
            Apply(packs, p => p.Id, (p, id) => p.Id = id, request.EntitiesToCreate, request.EntitiesToUpdate, request.EntitiesToDelete, response.CreatedEntities, response.UpdatedEntities);
            lock (packs)
                foreach (CreditPackDataContract pack in response.CreatedEntities.Concat(response.UpdatedEntities))
                {
                    modified.Remove(pack.Id);
                    modified.Add(pack.Id);
                }
            return response;
        }

        public InitCreditsTransactionsRuleManagementModelResponseMessage InitCreditsTransactionsRuleManagementModel(InitCreditsTransactionsRuleManagementModelRequestMessage request)
        {
            lock (packs)
                return new InitCreditsTransactionsRuleManagementModelResponseMessage
                {
                    MatchingResults = RuleRows(request.InitialSearchCriteria),
                    CreditPackTypes = All<CreditPackTypeDataContract>(),
                    CreditTransactionsRuleTypes = All<CreditsTransactionsRuleTransactionTypeDataContract>(),
                    CreditsTransactionsRuleStates = new CustomListDataContract<BaseStateDataContract>(new[] { BaseStateDataContract.Active, BaseStateDataContract.Inactive }),
                };
        }

        public InitCreditsTransactionsRuleBulkActionModelResponseMessage InitCreditsTransactionsRuleBulkActionModel(InitCreditsTransactionsRuleBulkActionModelRequestMessage request)
        {
            lock (packs)
                return new InitCreditsTransactionsRuleBulkActionModelResponseMessage
                {
                    MatchingResults = RuleRows(request.InitialSearchCriteria),
                    CreditPackTypes = All<CreditPackTypeDataContract>(),
                    CreditTransactionsRuleTypes = All<CreditsTransactionsRuleTransactionTypeDataContract>(),
                };
        }

        public ResponseMessageDataContract CreditsTransactionsRuleActivate(CreditsTransactionsRuleActivateRequestMessage request)
        {
            return SetRuleState(request.CreditRulesToActivate, BaseStateDataContract.Active);
        }

        public ResponseMessageDataContract CreditsTransactionsRuleDeactivate(CreditsTransactionsRuleDeactivateRequestMessage request)
        {
            return SetRuleState(request.CreditRulesToDeactivate, BaseStateDataContract.Inactive);
        }

        // Puts the rules of the ids in the state (a change of each rule).
        private static ResponseMessageDataContract SetRuleState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (packs)
                foreach (long id in ids ?? Enumerable.Empty<long>())
                {
                    Find(rules, r => r.Id, id).State = state;
                    ruleChanged[id] = DateTime.Now;
                }
            return new ResponseMessageDataContract();
        }

        public CreditsTransactionsRuleSearchResponseMessage CreditsTransactionsRuleSearch(CreditsTransactionsRuleSearchRequestMessage request)
        {
            lock (packs)
                return new CreditsTransactionsRuleSearchResponseMessage { QueryResult = RuleRows(request.QueryParameters) };
        }

        // The rules that match the criteria, as rows in the order asked for (by their last change, the default the newest first; the
        // other orders by the column named), in the rows asked for. It keeps no billable transactions, so a rule's event has no name
        // and a search by words or by event name finds none.
        private static CustomListDataContract<CreditsTransactionsRuleSearchQueryResultSetDataContract> RuleRows(CreditsTransactionsRuleSearchQueryParametersDataContract c)
        {
            c = c ?? new CreditsTransactionsRuleSearchQueryParametersDataContract();
            bool byWords = new[] { c.AllWords2Search, c.ExactPhrase2Search, c.OneOrMoreWords2Search, c.CreditTransactionRuleEvent }.Any(w => !string.IsNullOrEmpty(w) && w.Trim('%').Length > 0);
            IEnumerable<CreditsTransactionsRuleDataContract> found = rules.Where(r => !byWords
                && (c.CreditsType == null || r.CreditType == c.CreditsType) && (c.State == null || r.State == c.State)
                && (c.TransactionType == null || r.TransactionType == c.TransactionType) && (c.NoCharge == null || r.NoCharge == c.NoCharge)
                && (c.NrCreditsLower == null || r.Credits >= c.NrCreditsLower) && (c.NrCreditsUpper == null || r.Credits <= c.NrCreditsUpper)
                && (c.LastModifiedFrom == null || ruleChanged[r.Id] >= c.LastModifiedFrom) && (c.LastModifiedTo == null || ruleChanged[r.Id] <= c.LastModifiedTo));
            string order = (c.OrderParam ?? CreditsTransactionsRuleSearchOrderParamDataContract.LastModifiedDESC).ToString();
            Func<CreditsTransactionsRuleDataContract, object> key = order.StartsWith("CreditsType") ? r => r.CreditType : order.StartsWith("NrCredits") ? r => r.Credits
                : order.StartsWith("State") ? r => r.State : order.StartsWith("TransactionType") ? r => (object)r.TransactionType : r => ruleChanged[r.Id];
            List<CreditsTransactionsRuleDataContract> all = (order.EndsWith("DESC") ? found.OrderByDescending(key) : found.OrderBy(key)).ToList();
            int first = (int)Math.Max(c.StartIdx ?? 1, 1);
            int count = (int)Math.Max(0, (c.EndIdx ?? int.MaxValue) - first + 1);
            return new CustomListDataContract<CreditsTransactionsRuleSearchQueryResultSetDataContract>(all.Skip(first - 1).Take(count).Select(r => new CreditsTransactionsRuleSearchQueryResultSetDataContract
            {
                InternalUID = r.InternalUID, Id = r.Id, TransactionType = r.TransactionType, CreditType = r.CreditType, NrCredits = r.Credits, LastModified = ruleChanged[r.Id], State = r.State,
            })) { HasMoreEntities = all.Count > first - 1 + count };
        }

        public CUDCreditsTransactionsRuleResponseMessage CUDCreditsTransactionsRule(CUDCreditsTransactionsRuleRequestMessage request)
        {
            var response = new CUDCreditsTransactionsRuleResponseMessage { CreatedEntities = new CustomListDataContract<CreditsTransactionsRuleDataContract>(), UpdatedEntities = new CustomListDataContract<CreditsTransactionsRuleDataContract>() };
            Apply(rules, r => r.Id, (r, id) => r.Id = id, request.EntitiesToCreate, request.EntitiesToUpdate, request.EntitiesToDelete, response.CreatedEntities, response.UpdatedEntities);
            lock (packs)
                foreach (CreditsTransactionsRuleDataContract rule in response.CreatedEntities.Concat(response.UpdatedEntities))
                    ruleChanged[rule.Id] = DateTime.Now;
            return response;
        }

        // Removes the deleted ids, replaces the updated entries and stores the created ones under new ids, answering both.
        private static void Apply<T>(List<T> store, Func<T, long> id, Action<T, long> setId, IEnumerable<T> created, IEnumerable<T> updated, IEnumerable<long> deleted, CustomListDataContract<T> createdOut, CustomListDataContract<T> updatedOut)
        {
            lock (packs)
            {
                foreach (long key in deleted ?? Enumerable.Empty<long>())
                    store.Remove(Find(store, id, key));
                foreach (T entry in updated ?? Enumerable.Empty<T>())
                {
                    store[store.IndexOf(Find(store, id, id(entry)))] = entry;
                    updatedOut.Add(entry);
                }
                foreach (T entry in created ?? Enumerable.Empty<T>())
                {
                    setId(entry, ++lastId);
                    store.Add(entry);
                    createdOut.Add(entry);
                }
            }
        }

        // The pack types and expiration periods that a pack may take: every value of the enum.
        private static CustomListDataContract<T> All<T>()
        {
            return new CustomListDataContract<T>(Enum.GetValues(typeof(T)).Cast<T>());
        }

        private static T Find<T>(List<T> store, Func<T, long> id, long key)
        {
            T entry = store.FirstOrDefault(e => id(e) == key);
            if (entry == null)
                throw new FaultException(typeof(T).Name.Replace("DataContract", string.Empty) + " " + key + " does not exist.");
            return entry;
        }
    }
}
