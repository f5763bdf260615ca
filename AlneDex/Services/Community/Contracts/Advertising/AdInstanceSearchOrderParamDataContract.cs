// Stand-in for the product's own code: the enumeration AdInstanceSearchOrderParamDataContract of the Community Advertising service, which no part ships (no file names its values).
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Advertising")]
    public enum AdInstanceSearchOrderParamDataContract
    {
    }
}
