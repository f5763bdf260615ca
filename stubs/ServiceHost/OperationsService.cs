// Stand-in for the Community Operations backend (AlneDex.Services.Community.Contracts.Operations.IOperationsService), which no
// part ships: the operation types of part 004's OperationTypeDisplay and OperationTypeEdit screens, kept in memory. The CUD stores a created operation
// type under a new id, replaces an updated one and removes the deleted ids, answering them as stored; the read by id and the init
// of the display model answer the operation type of the id asked for (an id it does not hold is refused with a fault), the
// display and the edit with no markets or portals to choose from (the Administration backend's are not kept here); the edit's
// Init answers none on Create, and the existence check tells whether an operation type of the code asked for is stored. The public operations of
// the PublicOperationEdit screen are kept the same way: the save stores a new one (no id) under a new id and replaces one with an
// id, answering it as stored; the edit's Init answers the public operation of the id asked for (none on Create) and the caller's
// company code and its main location (the one it names, else a new one of the caller's company), no companies or locations found. The operation
// type bulk action's search lists the stored types by its criteria, and its activation and deactivation change their state. The other operations answer empty.
namespace ServiceHost.Community
{
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Common;
    using AlneDex.Services.Community.Contracts.Operations;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public class OperationsService
    {
        private static readonly List<OperationTypeDataContract> operationTypes = new List<OperationTypeDataContract>();
        private static readonly List<PublicOperationDataContract> publicOperations = new List<PublicOperationDataContract>();
        private static long lastId;

        public InitPublicOperationEditModelResponseMessage InitPublicOperationEditModel(InitPublicOperationEditModelRequestMessage request)
        {
            var response = new InitPublicOperationEditModelResponseMessage { CurrentCompanyCode = request.Info == null ? null : request.Info.CompanyCode };
            lock (operationTypes)
                if (request.Id.HasValue)
                    response.PublicOperationToSave = FindPublicOperation(request.Id.Value);
            // The main location: the one the public operation names, else a new one of the caller's company.
            PublicOperationDataContract operation = response.PublicOperationToSave;
            response.POMainLocation = operation != null && operation.LocationId.HasValue
                ? new LocationDataContract { Id = operation.LocationId, UniqueIdentifier = operation.LocationUniqueIdentifier }
                : new LocationDataContract { CompanyCode = response.CurrentCompanyCode };
            return response;
        }

        public SavePublicOperationResponseMessage SavePublicOperation(SavePublicOperationRequestMessage request)
        {
            PublicOperationDataContract entry = request.PublicOperation;
            lock (operationTypes)
            {
                if (entry.Id == 0)
                {
                    entry.Id = ++lastId;
                    publicOperations.Add(entry);
                }
                else
                    publicOperations[publicOperations.IndexOf(FindPublicOperation(entry.Id))] = entry;
            }
            return new SavePublicOperationResponseMessage { SavedPublicOperation = entry };
        }

        private static PublicOperationDataContract FindPublicOperation(long id)
        {
            PublicOperationDataContract entry = publicOperations.FirstOrDefault(e => e.Id == id);
            if (entry == null)
                throw new FaultException("PublicOperation " + id + " does not exist.");
            return entry;
        }

        public InitOperationTypeDisplayModelResponseMessage InitOperationTypeDisplayModel(InitOperationTypeDisplayModelRequestMessage request)
        {
            lock (operationTypes)
                return new InitOperationTypeDisplayModelResponseMessage { OperationTypeToDisplay = Find(request.OperationTypeId) };
        }

        public InitOperationTypeEditModelResponseMessage InitOperationTypeEditModel(InitOperationTypeEditModelRequestMessage request)
        {
            // Create (no init action) opens on no operation type; Update and Copy on the one asked for.
            lock (operationTypes)
                return new InitOperationTypeEditModelResponseMessage { OperationTypeToEdit = string.IsNullOrEmpty(request.ControllerInitActionName) ? null : Find(request.OperationTypeId) };
        }

        public ValidateOperationTypeExistenceResponseMessage ValidateOperationTypeExistence(ValidateOperationTypeExistenceRequestMessage request)
        {
            lock (operationTypes)
                return new ValidateOperationTypeExistenceResponseMessage { OperationExists = operationTypes.Any(e => e.Code == request.OperationTypeReference) };
        }

        public OperationTypeGetByIdResponseMessage OperationTypeGetById(OperationTypeGetByIdRequestMessage request)
        {
            lock (operationTypes)
                return new OperationTypeGetByIdResponseMessage { QueryResult = Find(request.Id) };
        }

        public CUDOperationTypeResponseMessage CUDOperationType(CUDOperationTypeRequestMessage request)
        {
            var response = new CUDOperationTypeResponseMessage { CreatedEntities = new CustomListDataContract<OperationTypeCreateDataContract>(), UpdatedEntities = new CustomListDataContract<OperationTypeUpdateDataContract>() };
            lock (operationTypes)
            {
                foreach (long id in request.EntitiesToDelete ?? Enumerable.Empty<long>())
                    operationTypes.Remove(Find(id));
                foreach (OperationTypeUpdateDataContract entry in request.EntitiesToUpdate ?? Enumerable.Empty<OperationTypeUpdateDataContract>())
                {
                    operationTypes[operationTypes.IndexOf(Find(entry.Id))] = Stored(entry.Id, entry.Code, entry.Name, entry.Description, entry.BusinessProcessesIds, entry.MarketsIds, entry.PortalsIds, entry.ActivationState, entry.DefaultLanguage, entry.VersionNumber);
                    response.UpdatedEntities.Add(entry);
                }
                foreach (OperationTypeCreateDataContract entry in request.EntitiesToCreate ?? Enumerable.Empty<OperationTypeCreateDataContract>())
                {
                    entry.Id = ++lastId;
                    operationTypes.Add(Stored(entry.Id, entry.Code, entry.Name, entry.Description, entry.BusinessProcessesIds, entry.MarketsIds, entry.PortalsIds, entry.ActivationState, entry.DefaultLanguage, entry.VersionNumber));
                    response.CreatedEntities.Add(entry);
                }
            }
            return response;
        }

        // The operation type bulk action's search: the stored types whose code or name holds the words (ignoring case), of the
        // reference, name and state asked for, ordered as asked (the last stored first by default), a page at a time (StartIdx to
        // EndIdx, from 1).
        public OperationTypeSearchResponseMessage OperationTypeSearch(OperationTypeSearchRequestMessage request)
        {
            OperationTypeSearchQueryParametersDataContract criteria = request.QueryParameters ?? new OperationTypeSearchQueryParametersDataContract();
            lock (operationTypes)
            {
                IEnumerable<OperationTypeDataContract> found = operationTypes.Where(e =>
                    Holds(e.Code, criteria.AllWords2Search) || Holds(e.Name, criteria.AllWords2Search));
                found = found.Where(e => Holds(e.Code, criteria.Reference) && Holds(e.Name, criteria.Name)
                    && (!criteria.State.HasValue || e.ActivationState == criteria.State.Value));
                switch (criteria.OrderParam)
                {
                    case OperationTypeSearchOrderParamDataContract.CodeAsc:
                    case OperationTypeSearchOrderParamDataContract.ReferenceAsc: found = found.OrderBy(e => e.Code); break;
                    case OperationTypeSearchOrderParamDataContract.CodeDesc:
                    case OperationTypeSearchOrderParamDataContract.ReferenceDesc: found = found.OrderByDescending(e => e.Code); break;
                    case OperationTypeSearchOrderParamDataContract.NameAsc:
                    case OperationTypeSearchOrderParamDataContract.OperationTypeNameAscending:
                    case OperationTypeSearchOrderParamDataContract.Title: found = found.OrderBy(e => (string)e.Name); break;
                    case OperationTypeSearchOrderParamDataContract.NameDesc: found = found.OrderByDescending(e => (string)e.Name); break;
                    default: found = found.OrderByDescending(e => e.Id); break;
                }
                long start = criteria.StartIdx ?? 1;
                long end = criteria.EndIdx ?? long.MaxValue;
                var rows = found.Skip((int)(start - 1)).Take((int)System.Math.Min(int.MaxValue, end - start + 1)).Select(e => new OperationTypeSearchQueryResultSetDataContract
                {
                    Id = e.Id, Reference = e.Code, Name = e.Name, State = e.ActivationState
                });
                return new OperationTypeSearchResponseMessage { QueryResult = new CustomListDataContract<OperationTypeSearchQueryResultSetDataContract>(rows.ToList()) };
            }
        }

        // The bulk action's activation and deactivation of the types of the ids given (an id it does not hold is refused with a fault).
        public OperationTypeActivateResponseMessage OperationTypeActivate(OperationTypeActivateRequestMessage request)
        {
            SetState(request.OperationTypesToActivate, BaseStateDataContract.Active);
            return new OperationTypeActivateResponseMessage();
        }

        public OperationTypeDeactivateResponseMessage OperationTypeDeactivate(OperationTypeDeactivateRequestMessage request)
        {
            SetState(request.OperationTypesToDeactivate, BaseStateDataContract.Inactive);
            return new OperationTypeDeactivateResponseMessage();
        }

        private static void SetState(IEnumerable<long> ids, BaseStateDataContract state)
        {
            lock (operationTypes)
                foreach (long id in ids ?? Enumerable.Empty<long>())
                    Find(id).ActivationState = state;
        }

        private static bool Holds(string text, string words)
        {
            return string.IsNullOrEmpty(words) || (text != null && text.IndexOf(words, System.StringComparison.OrdinalIgnoreCase) >= 0);
        }

        private static OperationTypeDataContract Stored(long id, string code, MultiLanguageDataContractValueCollection<string> name,
            MultiLanguageDataContractValueCollection<string> description, CustomListDataContract<long> businessProcessesIds,
            CustomListDataContract<long> marketsIds, CustomListDataContract<long> portalsIds, BaseStateDataContract activationState,
            string defaultLanguage, int versionNumber)
        {
            return new OperationTypeDataContract
            {
                Id = id, Code = code, Name = name, Description = description, BusinessProcessesIds = businessProcessesIds, MarketsIds = marketsIds,
                PortalsIds = portalsIds, ActivationState = activationState, DefaultLanguage = defaultLanguage, VersionNumber = versionNumber
            };
        }

        private static OperationTypeDataContract Find(long id)
        {
            OperationTypeDataContract entry = operationTypes.FirstOrDefault(e => e.Id == id);
            if (entry == null)
                throw new FaultException("OperationType " + id + " does not exist.");
            return entry;
        }
    }
}
