// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.ExtensionMethodEnumDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The extension method enum on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ExtensionMethodEnumDataContract
    {
    }
}
