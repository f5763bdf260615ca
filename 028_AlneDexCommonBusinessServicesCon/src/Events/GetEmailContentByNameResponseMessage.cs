namespace AlneDex.CommonBusiness.Services.Contracts.Events {
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using DTOs = AlneDex.CommonBusiness.Services.Contracts;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetEmailContentByNameResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.GetEmailContentByNameResponseMessageGenerated {
    }
}
