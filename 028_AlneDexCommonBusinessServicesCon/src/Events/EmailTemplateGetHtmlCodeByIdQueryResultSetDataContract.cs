/*
 * Wire shape for the result of fetching an email template's HTML by id, published under a contract
 * name without the DataContract suffix, with every member inherited from its base class.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.Runtime.Serialization;


    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "EmailTemplateGetHtmlCodeByIdQueryResultSet", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailTemplateGetHtmlCodeByIdQueryResultSetDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateGetHtmlCodeByIdQueryResultSetDataContractGenerated
    {
    }
}
