// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Rides.GetRidesByPublicOperationCodeQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Rides
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The parameters of the rides of a public operation on the wire (part 004's rides models adapter reads them).</summary>
    [Serializable]
    [DataContract]
    public class GetRidesByPublicOperationCodeQueryParametersDataContract : EntityDataContract
    {
        [DataMember] public string PublicOperationCode { get; set; }
        [DataMember] public string CompanyCode { get; set; }
        [DataMember] public long? StartIdx { get; set; }
        [DataMember] public long? EndIdx { get; set; }
        [DataMember] public GetRidesByPublicOperationCodeOrderParamDataContract? OrderParam { get; set; }
    }
}
