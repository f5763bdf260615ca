// Stand-in for the product's own code: VersionStatusDataContract of the Community administration service, which no part ships; its values are
// those the screens' code names.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public enum VersionStatusDataContract
    {
        [EnumMember]
        Draft = 0
    }
}
