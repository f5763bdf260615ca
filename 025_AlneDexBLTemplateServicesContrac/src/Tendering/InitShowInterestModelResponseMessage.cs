namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    
    
    /// <summary>
    /// Message for Controller ShowInterest action.
    /// </summary>
    [MessageContractAttribute()]
    public class InitShowInterestModelResponseMessage : InitShowInterestModelResponseMessageGenerated
    {
    }
}
