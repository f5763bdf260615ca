// Stand-in for the product's own code: SignatureTypeDataContract of the Community administration service, which no part ships; its values are
// those the screens' code names (none).
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Administration")]
    public enum SignatureTypeDataContract
    {

    }
}
