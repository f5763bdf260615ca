namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
    using Fenlalio.CommonLibrary.Common.Enum;

    
    
    /// <summary>
    /// An high-level structure that defines the structure of email content.
    /// </summary>
    [Serializable]
    [DataContract(Name = "EmailTemplateCreate", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailTemplateCreateDataContract : EmailTemplateCreateDataContractGenerated
    {
    }
    
    /// <summary>
    /// Class that describes the Create, Update and Deletion of EmailTemplate.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailTemplateCUDListDataContract : CUDListDataContract<EmailTemplateCreateDataContract, EmailTemplateUpdateDataContract>
    {
    }
}
