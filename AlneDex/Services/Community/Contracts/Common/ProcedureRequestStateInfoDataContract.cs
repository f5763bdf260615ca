// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.ProcedureRequestStateInfoDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The procedure request state info on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ProcedureRequestStateInfoDataContract
    {
    }
}
