namespace AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.SOA;


[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class InitBiddersRepliesListModelResponseMessage : InitBiddersRepliesListModelResponseMessageGenerated {
}
