// Stand-in for the Community Credits backend (AlneDex.Services.Community.Contracts.Credits.ICreditsService), which no part ships: the
// credit packs of part 004's Credits screens, kept in memory. The CUD of packs stores a created pack (with a new id), replaces an
// updated one and removes the deleted ids; the init of the edit and display models answers the pack types and expiration periods (every value) and, for the edit, the stored pack of the id asked for (an update, or
// the copy of a pack) and none for a plain create; the init of the display model answers the stored pack of the id. A pack it does
// not hold is refused with a fault. It grants no credits (the purchase check does not read it). The other operations answer empty.
namespace ServiceHost.Community
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Credits;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class CreditsService
    {
        private static readonly List<CreditPackDataContract> packs = new List<CreditPackDataContract>();
        private static long lastId;

        public InitCreditPackEditModelResponseMessage InitCreditPackEditModel(InitCreditPackEditModelRequestMessage request)
        {
            lock (packs)
                return new InitCreditPackEditModelResponseMessage { CreditPackToEdit = request.CreditPackId == null ? null : Find(request.CreditPackId.Value), CreditPackTypes = All<CreditPackTypeDataContract>(), CreditPackExpirationPeriods = All<CreditPackExpirationPeriodDataContract>() };
        }

        public InitCreditPackDisplayModelResponseMessage InitCreditPackDisplayModel(InitCreditPackDisplayModelRequestMessage request)
        {
            lock (packs)
                return new InitCreditPackDisplayModelResponseMessage { CreditPackToDisplay = Find(request.CreditPackId ?? 0), CreditPackTypes = All<CreditPackTypeDataContract>(), CreditPackExpirationPeriods = All<CreditPackExpirationPeriodDataContract>() };
        }

        public CUDCreditPackResponseMessage CUDCreditPack(CUDCreditPackRequestMessage request)
        {
            var response = new CUDCreditPackResponseMessage { CreatedEntities = new CustomListDataContract<CreditPackDataContract>(), UpdatedEntities = new CustomListDataContract<CreditPackDataContract>() };
            lock (packs)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    packs.Remove(Find(id));
                foreach (CreditPackUpdateDataContract pack in request.EntitiesToUpdate ?? Enumerable.Empty<CreditPackUpdateDataContract>())
                {
                    packs[packs.IndexOf(Find(pack.Id))] = pack;
                    response.UpdatedEntities.Add(pack);
                }
                foreach (CreditPackCreateDataContract pack in request.EntitiesToCreate ?? Enumerable.Empty<CreditPackCreateDataContract>())
                {
                    pack.Id = ++lastId;
                    packs.Add(pack);
                    response.CreatedEntities.Add(pack);
                }
            }
            return response;
        }

        // The pack types and expiration periods that a pack may take: every value of the enum.
        private static CustomListDataContract<T> All<T>()
        {
            return new CustomListDataContract<T>(System.Enum.GetValues(typeof(T)).Cast<T>());
        }

        private static CreditPackDataContract Find(long id)
        {
            CreditPackDataContract pack = packs.FirstOrDefault(p => p.Id == id);
            if (pack == null)
                throw new FaultException("Credit pack " + id + " does not exist.");
            return pack;
        }
    }
}
