// Stand-in for the maker's framework: the context header of every request.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;

    /// <summary>Who sends a request, for which company, application and document, in which language.</summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class RequestMessageInfo
    {
        [DataMember] public ApplicationNamesEnum ApplicationName { get; set; }
        [DataMember] public string AuthenticationMethod { get; set; }
        [DataMember] public string CompanyCode { get; set; }
        [DataMember] public string CultureCode { get; set; }
        [DataMember] public string DelegatedUserCode { get; set; }
        [DataMember] public string DocumentIdentifier { get; set; }
        [DataMember] public string DocumentType { get; set; }
        [DataMember] public Guid? ExecutionContextId { get; set; }
        [DataMember] public string FrontEndAddress { get; set; }
        [DataMember] public bool GetAuditFields { get; set; }
        [DataMember] public string HorizontalLanguageCode { get; set; }
        [DataMember] public string LanguageCode { get; set; }
        [DataMember] public string MainCategorizationSystemCode { get; set; }
        [DataMember] public string ProcessCode { get; set; }
        [DataMember] public string ProcessCodeBuyerSide { get; set; }
        [DataMember] public string ProcessCodeSupplierSide { get; set; }
        [DataMember] public string RelatedInitTransaction { get; set; }
        [DataMember] public string RemoteHostAddress { get; set; }
        [DataMember] public string SessionId { get; set; }
        [DataMember] public string TimeZoneCode { get; set; }
        [DataMember] public string UserCode { get; set; }
    }
}
