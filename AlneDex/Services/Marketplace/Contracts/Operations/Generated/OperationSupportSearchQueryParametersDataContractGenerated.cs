// Stand-in for the product's own code: the generated base of the data contract AlneDex.Services.Marketplace.Contracts.Operations.OperationSupportSearchQueryParametersDataContract (the criteria of the operations a user may choose), which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Operations.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class OperationSupportSearchQueryParametersDataContractGenerated
    {
        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string UserCode { get; set; }

        [DataMember]
        public string OperationFilter { get; set; }

        [DataMember]
        public bool? FilterOperationTypes { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? ActivationState { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.Collections.StringListDataRecord AllowedOperationTypes { get; set; }

        [DataMember]
        public long? StartIdx { get; set; }

        [DataMember]
        public long? EndIdx { get; set; }
    }
}
