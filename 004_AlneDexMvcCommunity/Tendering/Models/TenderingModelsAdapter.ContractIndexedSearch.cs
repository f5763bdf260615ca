// Beside src/: the transforms of the contract indexed search's rows and of the procedure profiles' names (from the data contracts to the
// models), which part 024's contract notice management calls and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>Merges the notices found into the list (a new one when none is given): a row already held is updated in place.</summary>
        public static NodeBase<ContractIndexedSearchQueryQueryResultSetModelValueNode> Transform(NodeBase<ContractIndexedSearchQueryQueryResultSetModelValueNode> list, CustomListDataContract<ContractIndexedSearchQueryQueryResultSetDataContract> dcs)
        {
            return Merge<ContractIndexedSearchQueryQueryResultSetModelValueNode, ContractIndexedSearchQueryQueryResultSetModel, ContractIndexedSearchQueryQueryResultSetDataContract>(list, dcs, (model, dc) =>
            {
                model = model ?? new ContractIndexedSearchQueryQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.ContractId.Value = dc.ContractId;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.Market.Value = dc.Market;
                model.DueDateForReceivingReplies.Value = dc.DueDateForReceivingReplies;
                model.RequestOnlinePublishingDate.Value = dc.RequestOnlinePublishingDate;
                model.BuyerDossierUniqueIdentifier.Value = dc.BuyerDossierUniqueIdentifier;
                model.RequestDescription.Value = dc.RequestDescription;
                model.RequestName.Value = dc.RequestName;
                model.RequestReference.Value = dc.RequestReference;
                model.ManagingAuthorityCompanyCode.Value = dc.ManagingAuthorityCompanyCode;
                model.ManagingAuthorityCompanyName.Value = dc.ManagingAuthorityCompanyName;
                model.ContractNoticeState.Value = dc.ContractNoticeState;
                model.ShowAwardDetailsOnPublicSearch.Value = dc.ShowAwardDetailsOnPublicSearch;
                model.HasAccessToContractNotice.Value = dc.HasAccessToContractNotice;
                model.ProcedureProfileName.Value = dc.ProcedureProfileName;
                model.ProcedureCountryCode.Value = dc.ProcedureCountryCode;
                model.RegionCode.Value = dc.RegionCode;
                model.Starred.Value = dc.Starred;
                model.IsRead.Value = dc.IsRead;
                model.IsPublic.Value = dc.IsPublic;
                model.InvitationScope.Value = dc.InvitationScope;
                model.TimeZone.Value = dc.TimeZone;
                model.PhaseCode.Value = dc.PhaseCode;
                model.PhaseName.Value = dc.PhaseName;
                return model;
            });
        }

        /// <summary>Merges the procedure profiles' names into the list (a new one when none is given).</summary>
        public static NodeBase<PPCatalogNamesDistinctQueryResultSetModelValueNode> Transform(NodeBase<PPCatalogNamesDistinctQueryResultSetModelValueNode> list, CustomListDataContract<PPCatalogNamesDistinctQueryResultSetDataContract> dcs)
        {
            return Merge<PPCatalogNamesDistinctQueryResultSetModelValueNode, PPCatalogNamesDistinctQueryResultSetModel, PPCatalogNamesDistinctQueryResultSetDataContract>(list, dcs, (model, dc) =>
            {
                model = model ?? new PPCatalogNamesDistinctQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Name.Value = dc.Name;
                return model;
            });
        }
    }
}
