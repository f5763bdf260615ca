namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
    using Fenlalio.CommonLibrary.Common.Enum;

    
    
    /// <summary>
    /// A set of parameters that are mapped into this object.
    /// </summary>
    [Serializable]
    [DataContract(Name = "EmailContentSearchQueryParameters", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailContentSearchQueryParametersDataContract : EmailContentSearchQueryParametersDataContractGenerated
    {
    }
}
