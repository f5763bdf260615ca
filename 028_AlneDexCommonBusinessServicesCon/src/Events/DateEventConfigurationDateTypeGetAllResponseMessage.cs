namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    /// <summary>
    /// Class <c>DateEventConfigurationDateTypeGetAllResponseMessage</c>. Serves as a transporter of data to be passed on by the service methods.
    /// Go to the business layer to customize it.
    /// This class is customizable.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public partial class DateEventConfigurationDateTypeGetAllResponseMessage : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.DateEventConfigurationDateTypeGetAllResponseMessageGenerated
    {
    }
}
