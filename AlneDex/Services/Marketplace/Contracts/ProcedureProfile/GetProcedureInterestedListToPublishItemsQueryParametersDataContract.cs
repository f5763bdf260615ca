// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetProcedureInterestedListToPublishItemsQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The search of a chunk of the items of a procedure's interested list to publish on the wire: the procedure
    /// profile instance and the first and last rows asked for.</summary>
    [Serializable]
    [DataContract]
    public class GetProcedureInterestedListToPublishItemsQueryParametersDataContract
    {
        [DataMember]
        public long ProcedureProfileInstanceId { get; set; }

        [DataMember]
        public int StartIdx { get; set; }

        [DataMember]
        public int EndIdx { get; set; }
    }
}
