// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.NoticeRelatedToAcquisitionDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The notice related to acquisition on the wire.</summary>
    [Serializable]
    [DataContract]
    public class NoticeRelatedToAcquisitionDataContract
    {
    }
}
