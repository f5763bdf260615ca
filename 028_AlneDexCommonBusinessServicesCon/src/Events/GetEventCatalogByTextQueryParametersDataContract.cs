namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetEventCatalogByTextQueryParameters", Namespace="http://www.commonbusiness.example/commonbusiness/Events")]
    public partial class GetEventCatalogByTextQueryParametersDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetEventCatalogByTextQueryParametersDataContractGenerated {
    }
}
