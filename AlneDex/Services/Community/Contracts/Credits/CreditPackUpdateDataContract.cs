// Stand-in for the product's own code: the data contract CreditPackUpdateDataContract of the Community Credits service, which no part ships
// (the CreditPack members the screens' models adapter sends to the update, the same as CreditPackDataContract's).
namespace AlneDex.Services.Community.Contracts.Credits
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Credits")]
    public class CreditPackUpdateDataContract : CreditPackDataContract
    {
    }
}
