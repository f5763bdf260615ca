// Stand-in for the product's own code: the enumeration TSARuleSearchOrderParamDataContract of the Community Tsaproxy service, which no part ships (no file names one of its values).
namespace AlneDex.Services.Community.Contracts.Tsaproxy
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tsaproxy")]
    public enum TSARuleSearchOrderParamDataContract
    {
    }
}
