namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    
    
    /// <summary>
    /// Class <c>CustomRecipientOwnerCreateDataContract</c>. Serves as a transporter of data to be passed on by the service methods.
    /// Go to the business layer to customize it.
    /// This class is customizable.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomRecipientOwnerCreate", Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class CustomRecipientOwnerCreateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.CustomRecipientOwnerCreateDataContractGenerated
    {
    }
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://www.alnedex.example/commonbusiness/Events")]
    [System.SerializableAttribute()]
    public partial class CustomRecipientOwnerCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerCreateDataContract, AlneDex.CommonBusiness.Services.Contracts.Events.CustomRecipientOwnerUpdateDataContract>
    {
    }
}
