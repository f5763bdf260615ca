namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
    using Fenlalio.CommonLibrary.Common.Enum;

    
    
    /// <summary>
    /// An e-mail content that can exist in multiple channels.
    /// </summary>
    [Serializable]
    [DataContract(Name = "EmailContentUpdate", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailContentUpdateDataContract : EmailContentUpdateDataContractGenerated
    {
    }
}
