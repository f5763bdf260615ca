// Stand-in for the product's own code: the callers' way into the Community support data service (its reference lists), which no
// part ships; only the reads its callers name.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using Fenlalio.CommonLibrary.SOA;

    public static class SupportDataService
    {
        /// <summary>The type of document with the given id, read for the caller; none when the service knows no such type.</summary>
        public static TypeOfDocumentItemDataContract GetTypeOfDocumentById(IRequestCaller caller, long id)
        {
            var request = new GetTypeOfDocumentByIdRequestMessage(caller) { Id = id };
            using (var client = new SupportDataServiceClient())
            {
                GetTypeOfDocumentByIdResponseMessage response = client.GetTypeOfDocumentById(request);
                return response == null ? null : response.QueryResult;
            }
        }

        /// <summary>Every commercial agreement item, read for the caller; none when the service answers none.</summary>
        public static CustomListDataContract<CommercialAgreementItemDataContract> GetAllCommercialAgreement(IRequestCaller caller)
        {
            var request = new GetAllCommercialAgreementRequestMessage(caller);
            using (var client = new SupportDataServiceClient())
            {
                GetAllCommercialAgreementResponseMessage response = client.GetAllCommercialAgreement(request);
                return response == null ? null : response.QueryResult;
            }
        }

        /// <summary>The types of contract under the parent type, read for the caller; none when the service answers none.</summary>
        public static CustomListDataContract<TypeOfContractItemDataContract> GetAllTypeOfContract(IRequestCaller caller, string parentCode, string uniqueIdentifier)
        {
            var request = new GetAllTypeOfContractRequestMessage(caller) { ParentCode = parentCode, UniqueIdentifier = uniqueIdentifier };
            using (var client = new SupportDataServiceClient())
            {
                GetAllTypeOfContractResponseMessage response = client.GetAllTypeOfContract(request);
                return response == null ? null : response.QueryResult;
            }
        }

        /// <summary>The unit of measurement of the unique identifier, read for the caller; none when the service knows no such unit.</summary>
        public static UnitOfMeasurementDataContract GetUnitOfMeasurementByUniqueIdentifier(IRequestCaller caller, string uniqueIdentifier)
        {
            var request = new GetUnitOfMeasurementByUniqueIdentifierRequestMessage(caller) { UniqueIdentifier = uniqueIdentifier };
            using (var client = new SupportDataServiceClient())
            {
                GetUnitOfMeasurementByUniqueIdentifierResponseMessage response = client.GetUnitOfMeasurementByUniqueIdentifier(request);
                return response == null ? null : response.QueryResult;
            }
        }

        /// <summary>The sub-procedure type of the unique identifier, read for the caller; none when the service knows no such type.</summary>
        public static SubProcedureTypeItemDataContract GetSubProcedureTypeByUniqueIdentifier(IRequestCaller caller, string uniqueIdentifier)
        {
            var request = new GetSubProcedureTypeByUniqueIdentifierRequestMessage(caller) { UniqueIdentifier = uniqueIdentifier };
            using (var client = new SupportDataServiceClient())
            {
                GetSubProcedureTypeByUniqueIdentifierResponseMessage response = client.GetSubProcedureTypeByUniqueIdentifier(request);
                return response == null ? null : response.QueryResult;
            }
        }

        /// <summary>The type of contract item of the external identifier, read for the caller; none when the service knows none.</summary>
        public static TypeOfContractItemDataContract GetTypeOfContractItemByExternalID(IRequestCaller caller, string externalId)
        {
            var request = new GetTypeOfContractItemByExternalIDRequestMessage(caller) { ExternalID = externalId };
            using (var client = new SupportDataServiceClient())
            {
                GetTypeOfContractItemByExternalIDResponseMessage response = client.GetTypeOfContractItemByExternalID(request);
                return response == null ? null : response.QueryResult;
            }
        }

        /// <summary>The fiduciary entities of the unique identifiers, read for the caller; none when the service answers none.</summary>
        public static CustomListDataContract<FiduciaryEntityDataContract> GetAllFiduciaryEntitiessByUniqueIDs(IRequestCaller caller, System.Collections.Generic.List<string> uniqueIds)
        {
            var ids = new CustomListDataContract<string> { Items = new Fenlalio.CommonLibrary.Collections.CustomList<string>() };
            if (uniqueIds != null)
                ids.Items.AddRange(uniqueIds);
            var request = new GetFiduciaryEntitiesByUniqueIDsRequestMessage(caller) { UniqueIDs = ids };
            using (var client = new SupportDataServiceClient())
            {
                GetFiduciaryEntitiesByUniqueIDsResponseMessage response = client.GetFiduciaryEntitiesByUniqueIDs(request);
                return response == null ? null : response.QueryResult;
            }
        }
    }
}
