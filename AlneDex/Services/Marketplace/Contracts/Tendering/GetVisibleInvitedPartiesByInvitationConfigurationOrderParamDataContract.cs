// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.GetVisibleInvitedPartiesByInvitationConfigurationOrderParamDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The get visible invited parties by invitation configuration order param data contract values.</summary>
    [DataContract]
    public enum GetVisibleInvitedPartiesByInvitationConfigurationOrderParamDataContract
    {
        [EnumMember]
        HasCatalog
    }
}
