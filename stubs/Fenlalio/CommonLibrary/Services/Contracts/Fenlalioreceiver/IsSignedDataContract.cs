// Stand-in for the maker's framework: whether a receipt's document came signed (its callers name no value: a receipt display shows the sentence of the value it holds).
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver")]
    public enum IsSignedDataContract
    {
    }
}
