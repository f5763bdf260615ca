// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetUsersGroupRoleOwnerCompanyCodeQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>The owner company of a users group's role on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetUsersGroupRoleOwnerCompanyCodeQueryResultSetDataContract
    {
        [DataMember]
        public string OwnerCompanyCode { get; set; }
    }
}
