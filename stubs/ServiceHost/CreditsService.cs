// Stand-in for the Community Credits backend (AlneDex.Services.Community.Contracts.Credits.ICreditsService), which no part ships: the
// credit packs and the credits transactions rules of part 004's Credits screens, kept in memory. The CUD of packs (and of rules)
// stores a created entry (with a new id), replaces an updated one and removes the deleted ids; the init of the pack edit model
// answers the pack types and expiration periods (every value) and the stored pack of the id asked for (an update, or the copy of
// a pack), none for a plain create; the init of the pack display model answers the same lists and the stored pack of the id; the
// init of the rule edit model answers the pack types and transaction types and the stored rule of the id asked for; the init of
// the rule display model answers the stored rule of the id and its event (the billable transaction, BTM) by the rule's event
// id alone (it keeps no billable transactions, so the event has no name). An entry it does
// not hold is refused with a fault. It grants no credits (the purchase check does not read it). The other operations answer empty.
namespace ServiceHost.Community
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Credits;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class CreditsService
    {
        private static readonly List<CreditPackDataContract> packs = new List<CreditPackDataContract>();
        private static readonly List<CreditsTransactionsRuleDataContract> rules = new List<CreditsTransactionsRuleDataContract>();
        private static long lastId;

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

        public CUDCreditPackResponseMessage CUDCreditPack(CUDCreditPackRequestMessage request)
        {
            var response = new CUDCreditPackResponseMessage { CreatedEntities = new CustomListDataContract<CreditPackDataContract>(), UpdatedEntities = new CustomListDataContract<CreditPackDataContract>() };
            Apply(packs, p => p.Id, (p, id) => p.Id = id, request.EntitiesToCreate, request.EntitiesToUpdate, request.EntitiesToDelete, response.CreatedEntities, response.UpdatedEntities);
            return response;
        }

        public CUDCreditsTransactionsRuleResponseMessage CUDCreditsTransactionsRule(CUDCreditsTransactionsRuleRequestMessage request)
        {
            var response = new CUDCreditsTransactionsRuleResponseMessage { CreatedEntities = new CustomListDataContract<CreditsTransactionsRuleDataContract>(), UpdatedEntities = new CustomListDataContract<CreditsTransactionsRuleDataContract>() };
            Apply(rules, r => r.Id, (r, id) => r.Id = id, request.EntitiesToCreate, request.EntitiesToUpdate, request.EntitiesToDelete, response.CreatedEntities, response.UpdatedEntities);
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
