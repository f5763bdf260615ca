// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ResponsibleForPaymentAuthorizationUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A person responsible for authorizing a payment to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ResponsibleForPaymentAuthorizationUpdateDataContract : ResponsibleForPaymentAuthorizationDataContract
    {
    }
}
