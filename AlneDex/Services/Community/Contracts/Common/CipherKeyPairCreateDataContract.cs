// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.CipherKeyPairCreateDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A cipher key pair to create: its fields.</summary>
    [Serializable]
    [DataContract]
    public class CipherKeyPairCreateDataContract : CipherKeyPairDataContract
    {
    }
}
