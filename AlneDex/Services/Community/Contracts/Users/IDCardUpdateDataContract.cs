// Stand-in for the product's own code: the data contract IDCardUpdateDataContract of the Community users service, which no part ships (it carries the members of the IDCardDataContract, from which it derives).
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class IDCardUpdateDataContract : IDCardDataContract
    {
    }
}
