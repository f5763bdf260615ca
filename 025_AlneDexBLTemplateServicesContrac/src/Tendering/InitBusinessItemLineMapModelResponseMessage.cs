namespace AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts.Fenlalioconnect;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.ReferenceData.Services.Contracts.Core;


[System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
public partial class InitBusinessItemLineMapModelResponseMessage : InitBusinessItemLineMapModelResponseMessageGenerated {
}
