// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ProcedurePurposeDataContract (the screens cast it to int and offer it as a nullable choice; its values are in no file).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure purpose on the wire.</summary>
    [DataContract]
    public enum ProcedurePurposeDataContract
    {
    }
}
