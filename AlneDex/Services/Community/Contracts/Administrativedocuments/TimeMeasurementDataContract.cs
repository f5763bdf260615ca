// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Administrativedocuments.TimeMeasurementDataContract.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.Runtime.Serialization;

    /// <summary>The time measurement data contract values.</summary>
    [DataContract]
    public enum TimeMeasurementDataContract
    {
        [EnumMember]
        Month,
        [EnumMember]
        Months,
        [EnumMember]
        Quarter,
        [EnumMember]
        Quarters,
        [EnumMember]
        Yearly,
        [EnumMember]
        Years,
        [EnumMember]
        none,
        [EnumMember]
        attestationDate,
        [EnumMember]
        contractInitiationDate
    }
}
