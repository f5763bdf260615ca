namespace AlneDex.EvaluationManagement.Services.Contracts.Common
{
    using System.ServiceModel;
    using AlneDex.EvaluationManagement.Services.Contracts.Common.Generated;
    using AlneDex.Services.Marketplace.Contracts.References;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public partial class InitAssociateMarketModelResponseMessage : InitAssociateMarketModelResponseMessageGenerated
    {
    }
}
