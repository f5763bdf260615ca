// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ResponsibleForPaymentAuthorizationCreateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A person responsible for authorizing a payment to create, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ResponsibleForPaymentAuthorizationCreateDataContract : ResponsibleForPaymentAuthorizationDataContract
    {
    }
}
