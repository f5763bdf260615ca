// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractSupplierBankInformationUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A contract supplier's bank information to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractSupplierBankInformationUpdateDataContract : ContractSupplierBankInformationDataContract
    {
    }
}
