// Stand-in for the product's own code: the parameters of the users search by name of the community users service (the members
// the adapter's piece UsersModelsAdapter.TransformMembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract.cs
// copies), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class UserSearchByNameQueryParametersDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string AllWords2Search { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }

        [DataMember]
        public UserSearchByNameOrderParamDataContract? OrderParam { get; set; }
    }
}
