// Stand-in for the product's own code: the response message InitGuarantingContractManagementBulkActionModelResponseMessage, which no part ships: what
// part 006's InitGuarantingContractManagementBulkActionModel transaction gives the guaranting contract bulk action screen (the search's page, the selected perspective, the user's folders).
namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitGuarantingContractManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GuarantingContractSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public FolderDataContract SelectedFolder { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }
    }
}
