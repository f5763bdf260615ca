// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Events.Generated.GetIdEmailByAlertGroupQueryParametersDataContractGenerated; the members of GetIdEmailByAlertGroupQueryParametersDataContract that its callers read.
namespace AlneDex.Services.Community.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class GetIdEmailByAlertGroupQueryParametersDataContractGenerated
    {
        [DataMember]
        public Guid InternalUID { get; set; }

        [DataMember]
        public string AlertGroupName { get; set; }
    }
}
