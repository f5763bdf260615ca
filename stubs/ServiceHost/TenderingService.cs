// Stand-in for the Community tendering backend (AlneDex.Services.Community.Contracts.Tendering.ITenderingService), which no part
// ships: the publicity amendments of part 004's Tendering screens, kept in memory. Their CUD stores, replaces and removes
// amendments (a new one gets the next id); the inits of the amendment edit and display and the get by id answer the stored
// amendment of the id asked for, or none (the edit's Create, an id it does not hold). The owner company's name is not kept (the
// backend reads it from the company of the amendment): the inits answer none. The backend's other operations answer empty.
namespace ServiceHost.Community
{
    using System.Collections.Generic;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;

    public class TenderingService
    {
        private static readonly List<PublicityAmendmentDataContract> amendments = new List<PublicityAmendmentDataContract>();
        private static long lastAmendmentId;

        public CUDPublicityAmendmentResponseMessage CUDPublicityAmendment(CUDPublicityAmendmentRequestMessage request)
        {
            var response = new CUDPublicityAmendmentResponseMessage { CreatedEntities = new CustomListDataContract<PublicityAmendmentDataContract>(), UpdatedEntities = new CustomListDataContract<PublicityAmendmentDataContract>() };
            lock (amendments)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    amendments.RemoveAll(a => a.Id == id);
                foreach (PublicityAmendmentUpdateDataContract amendment in request.EntitiesToUpdate ?? Enumerable.Empty<PublicityAmendmentUpdateDataContract>())
                {
                    int index = amendments.FindIndex(a => a.Id == amendment.Id);
                    if (index < 0)
                        throw new System.ServiceModel.FaultException("No publicity amendment " + amendment.Id);
                    amendments[index] = amendment;
                    response.UpdatedEntities.Add(amendment);
                }
                foreach (PublicityAmendmentCreateDataContract amendment in request.EntitiesToCreate ?? Enumerable.Empty<PublicityAmendmentCreateDataContract>())
                {
                    amendment.Id = ++lastAmendmentId;
                    amendments.Add(amendment);
                    response.CreatedEntities.Add(amendment);
                }
            }
            return response;
        }

        public PublicityAmendmentGetByIdResponseMessage PublicityAmendmentGetById(PublicityAmendmentGetByIdRequestMessage request)
        {
            return new PublicityAmendmentGetByIdResponseMessage { QueryResult = Amendment(request.Id) };
        }

        public InitPublicityAmendmentEditModelResponseMessage InitPublicityAmendmentEditModel(InitPublicityAmendmentEditModelRequestMessage request)
        {
            return new InitPublicityAmendmentEditModelResponseMessage { CurrentPublicityAmendment = Amendment(request.Id) };
        }

        public InitPublicityAmendmentDisplayModelResponseMessage InitPublicityAmendmentDisplayModel(InitPublicityAmendmentDisplayModelRequestMessage request)
        {
            return new InitPublicityAmendmentDisplayModelResponseMessage { CurrentPublicityAmendment = Amendment(request.Id) };
        }

        private static PublicityAmendmentDataContract Amendment(long? id)
        {
            lock (amendments)
                return amendments.FirstOrDefault(a => a.Id == id);
        }
    }
}
