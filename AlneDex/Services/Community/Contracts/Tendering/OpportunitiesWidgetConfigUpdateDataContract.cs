// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.OpportunitiesWidgetConfigUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An opportunities widget's configuration to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OpportunitiesWidgetConfigUpdateDataContract : OpportunitiesWidgetConfigDataContract
    {
    }
}
