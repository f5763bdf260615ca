namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    /// <summary>
    /// Message for Controller InitSIIFIntegrationItemEdit action.
    /// </summary>
    [MessageContractAttribute()]
    public class InitSIIFIntegrationItemEditModelResponseMessage : InitSIIFIntegrationItemEditModelResponseMessageGenerated
    {
    }
}
