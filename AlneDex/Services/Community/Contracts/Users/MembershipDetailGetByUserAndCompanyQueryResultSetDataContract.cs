// Stand-in for the product's own code: a row of the membership detail by user and company of the community users service (the
// members the adapter's piece
// UsersModelsAdapter.TransformMembershipGetCompaniesAccessesInAdminModeSearchQueryResultSetDataContract.cs copies), which no part
// ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class MembershipDetailGetByUserAndCompanyQueryResultSetDataContract
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public long? MembershipID { get; set; }

        [DataMember]
        public MembershipStateDataContract? MembershipState { get; set; }

        [DataMember]
        public string CompanyVAT { get; set; }

        [DataMember]
        public string CompanyName { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public DateTime? RequestDate { get; set; }

        [DataMember]
        public DateTime? EvaluationDate { get; set; }

        [DataMember]
        public int? WasResent { get; set; }

        [DataMember]
        public string CAT { get; set; }
    }
}
