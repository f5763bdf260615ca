namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    /// <summary>
    /// Custom extension of the generated method SaveAndPublishNegotiationRequestResponseMessage
    /// you can use it to add new behavior to the contract
    /// </summary>
    [MessageContract]
    public class SaveAndPublishNegotiationRequestResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveAndPublishNegotiationRequestResponseMessageGenerated
    {
    }
}
