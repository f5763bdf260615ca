/*
 * One row of an indexed email template search result; the search response returns these inside a
 * list. The contract name drops the DataContract suffix, and the members are inherited.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.Runtime.Serialization;


    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "EmailTemplateIndexedSearchQueryResultSet", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailTemplateIndexedSearchQueryResultSetDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchQueryResultSetDataContractGenerated
    {
    }
}
