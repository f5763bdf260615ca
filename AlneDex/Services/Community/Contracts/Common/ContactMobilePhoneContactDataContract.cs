// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.ContactMobilePhoneContactDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contact mobile phone contact on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContactMobilePhoneContactDataContract
    {
    }
}
