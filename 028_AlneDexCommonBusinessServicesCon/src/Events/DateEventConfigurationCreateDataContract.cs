namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    
    
    /// <summary>
    /// Class <c>DateEventConfigurationCreateDataContract</c>. Serves as a transporter of data to be passed on by the service methods.
    /// Go to the business layer to customize it.
    /// This class is customizable.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="DateEventConfigurationCreate", Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class DateEventConfigurationCreateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.DateEventConfigurationCreateDataContractGenerated
    {
    }
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class DateEventConfigurationCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.DateEventConfigurationCreateDataContract, AlneDex.CommonBusiness.Services.Contracts.Events.DateEventConfigurationUpdateDataContract>
    {
    }
}
