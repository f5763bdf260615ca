// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.App.NoticeRelatedToAcquisitionCUDListDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The notice related to acquisition cud list on the wire.</summary>
    [Serializable]
    [DataContract]
    public class NoticeRelatedToAcquisitionCUDListDataContract : CUDListDataContract<NoticeRelatedToAcquisitionCreateDataContract, NoticeRelatedToAcquisitionUpdateDataContract>
    {
    }
}
