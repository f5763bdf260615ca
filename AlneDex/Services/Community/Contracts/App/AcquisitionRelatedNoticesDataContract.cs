// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AcquisitionRelatedNoticesDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The acquisition related notices on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionRelatedNoticesDataContract
    {
    }
}
