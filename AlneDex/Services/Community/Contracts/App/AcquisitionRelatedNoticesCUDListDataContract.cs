// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.AcquisitionRelatedNoticesCUDListDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The acquisition related notices cud list on the wire.</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionRelatedNoticesCUDListDataContract : CUDListDataContract<AcquisitionRelatedNoticesCreateDataContract, AcquisitionRelatedNoticesUpdateDataContract>
    {
    }
}
