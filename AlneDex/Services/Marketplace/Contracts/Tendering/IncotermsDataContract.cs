// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.IncotermsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The incoterms on the wire.</summary>
    // An enum on the wire: part 024's procedure edit gives each choice its number ((int) of the value) and its name; no part names the
    // choices, so it declares none.
    [DataContract]
    public enum IncotermsDataContract
    {
    }
}
