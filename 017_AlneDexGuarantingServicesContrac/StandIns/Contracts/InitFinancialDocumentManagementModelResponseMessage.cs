// Stand-in for the product's own code: the response message InitFinancialDocumentManagementModelResponseMessage, which no part ships: what
// part 006's InitFinancialDocumentManagementModel transaction gives the financial document management screen (the search's page, the selected perspective, the user's folders).
namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitFinancialDocumentManagementModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<FinancialDocumentSearchQueryResultSetDataContract> MatchingResult { get; set; }

        [MessageBodyMember]
        public FolderDataContract SelectedFolder { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<FolderDataContract> ExtraFolders { get; set; }
    }
}
