// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.AcquisitionsNeedsGetTotalErrorsQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The plan and the kind of rows (acquisitions or needs) whose rows in error are counted.</summary>
    [Serializable]
    [DataContract]
    public class AcquisitionsNeedsGetTotalErrorsQueryParametersDataContract
    {
        [DataMember]
        public long APPId { get; set; }

        [DataMember]
        public APPTypeLOV APPType { get; set; }
    }
}
