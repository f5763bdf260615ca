/*
 * Publishes the inherited Id and LanguageCode members under the data contract name
 * EmailTemplateGetHtmlCodeByIdQueryParameters.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
    using Fenlalio.CommonLibrary.Common.Enum;

    
    
    /// <summary>
    /// Adds no members of its own; the explicit Name fixes the wire name, which would otherwise
    /// default to this class's longer name.
    /// </summary>
    [Serializable]
    [DataContract(Name = "EmailTemplateGetHtmlCodeByIdQueryParameters", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailTemplateGetHtmlCodeByIdQueryParametersDataContract : EmailTemplateGetHtmlCodeByIdQueryParametersDataContractGenerated
    {
    }
}
