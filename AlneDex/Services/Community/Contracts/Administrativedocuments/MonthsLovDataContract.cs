// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.MonthsLovDataContract.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The months lov on the wire.</summary>
    [Serializable]
    [DataContract]
    public class MonthsLovDataContract
    {
    }
}
