/*
 * Search parameters for the indexed email template search, published under a contract name without
 * the DataContract suffix; every member is inherited from the base class.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    using System.Runtime.Serialization;


    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "EmailTemplateIndexedSearchQueryParameters", Namespace = "http://www.alnedex.pt/commonbusiness/Events")]
    public class EmailTemplateIndexedSearchQueryParametersDataContract : AlneDex.CommonBusiness.Services.Contracts.Events.Generated.EmailTemplateIndexedSearchQueryParametersDataContractGenerated
    {
    }
}
