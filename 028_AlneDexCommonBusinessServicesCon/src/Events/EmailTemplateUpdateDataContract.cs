/*
 * Update payload for an email template, with per-language HTML and a version number; the members
 * are inherited and the wire name drops the suffix.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.Runtime.Serialization;


    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "EmailTemplateUpdate", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailTemplateUpdateDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateUpdateDataContractGenerated
    {
    }
}
