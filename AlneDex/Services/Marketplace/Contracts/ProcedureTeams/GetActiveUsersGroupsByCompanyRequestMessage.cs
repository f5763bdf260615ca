// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetActiveUsersGroupsByCompanyRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of a page (1-based indexes) of a company's active users groups.</summary>
    [MessageContract]
    public class GetActiveUsersGroupsByCompanyRequestMessage : RequestMessageDataContract
    {
        public GetActiveUsersGroupsByCompanyRequestMessage()
        {
        }

        public GetActiveUsersGroupsByCompanyRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string OwnerCompany { get; set; }

        [MessageBodyMember]
        public long? StartIdx { get; set; }

        [MessageBodyMember]
        public long? EndIdx { get; set; }

        // The ids of the groups left out of the page (the add-users-groups dialog's: those already on the team); null for none.
        [MessageBodyMember]
        public EntityIdListDataRecord ExcludedIds { get; set; }
    }
}
