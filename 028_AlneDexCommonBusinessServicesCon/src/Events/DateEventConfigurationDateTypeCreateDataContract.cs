namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    
    
    /// <summary>
    /// Class <c>DateEventConfigurationDateTypeCreateDataContract</c>. Serves as a transporter of data to be passed on by the service methods.
    /// Go to the business layer to customize it.
    /// This class is customizable.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DateEventConfigurationDateTypeCreate", Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class DateEventConfigurationDateTypeCreateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.DateEventConfigurationDateTypeCreateDataContractGenerated
    {
    }
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class DateEventConfigurationDateTypeCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.DateEventConfigurationDateTypeCreateDataContract, AlneDex.CommonBusiness.Services.Contracts.Events.DateEventConfigurationDateTypeUpdateDataContract>
    {
    }
}
