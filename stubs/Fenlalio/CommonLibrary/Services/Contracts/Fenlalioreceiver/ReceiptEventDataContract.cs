// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System.Runtime.Serialization;

    /// <summary>The receipt event data contract values.</summary>
    [DataContract]
    public enum ReceiptEventDataContract
    {
        [EnumMember]
        Award,
        [EnumMember]
        ClarificationAnswer,
        [EnumMember]
        ClarificationRequest,
        [EnumMember]
        Qualifications,
        [EnumMember]
        Sent,
        [EnumMember]
        ToContractingEntity
    }
}
