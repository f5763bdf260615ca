// Stand-in for the product's own code: the support data items' cache of the active reference lists (delivery conditions, payment
// terms and modes, framework agreement points and pillars, fiduciary entities), which the contract detail modification view reads to
// show an item's description for its identifier, the supplier warranty view's fiduciary entity choices, and the support data models'
// lists of a company (the sub procedure types among them). It reads them from the Community support data
// service at each call (none when it answers none).
namespace AlneDex.Services.Community.Contracts.Caching
{
    using System;
    using AlneDex.Services.Community.Contracts.SupportData;
    using Fenlalio.CommonLibrary.SOA;

    public sealed class SupportDataItemCacheManager
    {
        public static SupportDataItemCacheManager Instance { get; } = new SupportDataItemCacheManager();

        public CustomListDataContract<DeliveryConditionItemDataContract> GetAllActiveDeliveryConditionsItems(IRequestCaller caller)
        {
            return Read(client => client.GetAllActiveDeliveryConditions(new GetAllActiveDeliveryConditionsRequestMessage(caller))?.QueryResult);
        }

        public CustomListDataContract<PaymentTermOptionDataContract> GetAllActivePaymentTermsItems(IRequestCaller caller)
        {
            return Read(client => client.GetAllActivePaymentTerms(new GetAllActivePaymentTermsRequestMessage(caller))?.QueryResult);
        }

        public CustomListDataContract<PaymentModeOptionDataContract> GetAllActivePaymentModesItems(IRequestCaller caller)
        {
            return Read(client => client.GetAllActivePaymentModes(new GetAllActivePaymentModesRequestMessage(caller))?.QueryResult);
        }

        // Every delivery condition, payment term and payment mode, active or not (the contract detail view's lists, which show the
        // contract's own choice even when it is no longer active).
        public CustomListDataContract<DeliveryConditionItemDataContract> GetAllDeliveryConditionsItems(IRequestCaller caller)
        {
            return Read(client => client.GetAllDeliveryConditions(new GetAllDeliveryConditionsRequestMessage(caller))?.QueryResult);
        }

        public CustomListDataContract<PaymentTermOptionDataContract> GetAllPaymentTermsItems(IRequestCaller caller)
        {
            return Read(client => client.GetAllPaymentTerms(new GetAllPaymentTermsRequestMessage(caller))?.QueryResult);
        }

        public CustomListDataContract<PaymentModeOptionDataContract> GetAllPaymentModesItems(IRequestCaller caller)
        {
            return Read(client => client.GetAllPaymentModes(new GetAllPaymentModesRequestMessage(caller))?.QueryResult);
        }

        public CustomListDataContract<FrameworkAgreementPointItemDataContract> GetAllActiveFrameworkAgreementPointItems(IRequestCaller caller)
        {
            return Read(client => client.GetAllActiveFrameworkAgreementPoints(new GetAllActiveFrameworkAgreementPointsRequestMessage(caller))?.QueryResult);
        }

        public CustomListDataContract<FrameworkAgreementPillarItemDataContract> GetAllActiveFrameworkAgreementPillarItems(IRequestCaller caller)
        {
            return Read(client => client.GetAllActiveFrameworkAgreementPillars(new GetAllActiveFrameworkAgreementPillarsRequestMessage(caller))?.QueryResult);
        }

        // The active items of a kind that a company's screens list (the support data value nodes ask so): the framework agreement
        // points and pillars are read from the support data service for the signed-in user, the sub procedure types for the company
        // (their query parameters' owner); for the other kinds (type of contracts, justifications) the service offers no list here,
        // so the cache holds none of them.
        public object Get(SupportDataTypeDataContract type, string companyCode)
        {
            var caller = Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext;
            if (type == SupportDataTypeDataContract.FW_AGREEMENT_POINTS)
                return GetAllActiveFrameworkAgreementPointItems(caller);
            if (type == SupportDataTypeDataContract.FrameworkAgreementPillarItem)
                return GetAllActiveFrameworkAgreementPillarItems(caller);
            if (type == SupportDataTypeDataContract.SubProcedureType)
                return GetActiveSubProcedureTypes(caller, companyCode);
            return null;
        }

        // The active sub procedure types that a company owns (none when the service answers none).
        public CustomListDataContract<SubProcedureTypeItemDataContract> GetActiveSubProcedureTypes(IRequestCaller caller, string companyCode)
        {
            var parameters = new GetActiveSubProcedureTypesQueryParametersDataContract { AccessType = SupportDataAccessTypeDataContract.Company, OwnerCompanyCode = companyCode };
            return Read(client => client.GetActiveSubProcedureTypes(new GetActiveSubProcedureTypesRequestMessage(caller) { QueryParameters = parameters })?.QueryResult);
        }

        // The key of a support data list's cached instances, by its kind and unique identifier (the support data edit invalidates
        // them under it once a list is saved).
        public static string GetKey(SupportDataTypeDataContract type, string uniqueIdentifier)
        {
            return type + "|" + uniqueIdentifier;
        }

        private static T Read<T>(Func<SupportDataServiceClient, T> read)
        {
            using (var client = new SupportDataServiceClient())
            {
                return read(client);
            }
        }

        // The active fiduciary entities (the supplier warranty view's choices), read as the lists above.
        public CustomListDataContract<FiduciaryEntityDataContract> GetAllActiveFiduciaryEntities(IRequestCaller caller)
        {
            return Read(client => client.GetAllActiveFiduciaryEntities(new GetAllActiveFiduciaryEntitiesRequestMessage(caller))?.QueryResult);
        }
    }
}
