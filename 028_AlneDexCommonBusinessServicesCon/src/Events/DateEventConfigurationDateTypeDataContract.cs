namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    
    
    /// <summary>
    /// Class <c>DateEventConfigurationDateTypeDataContract</c>. Serves as a transporter of data to be passed on by the service methods.
    /// Go to the business layer to customize it.
    /// This class is customizable.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DateEventConfigurationDateType", Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class DateEventConfigurationDateTypeDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.DateEventConfigurationDateTypeDataContractGenerated
    {
    }
}
