// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.TimeUnitLovDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The time unit lov on the wire.</summary>
    [Serializable]
    [DataContract]
    public class TimeUnitLovDataContract
    {
    }
}
