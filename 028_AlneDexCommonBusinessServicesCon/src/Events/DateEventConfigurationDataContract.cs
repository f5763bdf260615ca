namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    
    
    /// <summary>
    /// Class <c>DateEventConfigurationDataContract</c>. Serves as a transporter of data to be passed on by the service methods.
    /// Go to the business layer to customize it.
    /// This class is customizable.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DateEventConfiguration", Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class DateEventConfigurationDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.DateEventConfigurationDataContractGenerated
    {
    }
}
