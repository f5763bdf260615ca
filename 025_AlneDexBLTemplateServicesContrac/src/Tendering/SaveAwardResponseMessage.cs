namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    /// <summary>
    /// Custom extension of the generated method SaveAwardResponseMessage
    /// you can use it to add new behavior to the contract
    /// </summary>
    [MessageContract]
    public class SaveAwardResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.SaveAwardResponseMessageGenerated
    {
    }
}
