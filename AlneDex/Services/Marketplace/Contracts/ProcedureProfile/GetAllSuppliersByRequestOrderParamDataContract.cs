// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetAllSuppliersByRequestOrderParamDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System.Runtime.Serialization;

    /// <summary>The get all suppliers by request order param data contract values.</summary>
    [DataContract]
    public enum GetAllSuppliersByRequestOrderParamDataContract
    {
        [EnumMember]
        CompanyNameAsc,
        [EnumMember]
        CompanyNameDesc,
        [EnumMember]
        ConfirmedInterestInReplyingAsc,
        [EnumMember]
        ConfirmedInterestInReplyingDesc,
        [EnumMember]
        Default,
        [EnumMember]
        DirectlyInvitedAsc,
        [EnumMember]
        DirectlyInvitedDesc,
        [EnumMember]
        FromLotsMltiSupplierWinner,
        [EnumMember]
        InterestedAsc,
        [EnumMember]
        InterestedDesc,
        [EnumMember]
        RepliedAsc,
        [EnumMember]
        RepliedDesc,
        [EnumMember]
        Unknown
    }
}
