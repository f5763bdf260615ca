// Stand-in for the product's own code: a contact as the community common service creates it, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Common")]
    public class ContactCreateDataContract : ContactDataContract
    {
    }
}
