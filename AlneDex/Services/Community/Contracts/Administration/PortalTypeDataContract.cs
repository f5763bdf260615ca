// Stand-in for the product's own code: PortalTypeDataContract of the Community administration service, which no part ships; its values
// are those of the copy that part 012's service reference holds of the same data contract.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public enum PortalTypeDataContract
    {
        [EnumMember]
        Public = 0,
        [EnumMember]
        Private = 1,
        [EnumMember]
        Corporate = 2
    }
}
