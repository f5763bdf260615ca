// Stand-in for the maker's framework: one business-log entry (who did what, on which document, with which result).
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using System;
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Logging")]
    public class BTLogDataContract
    {
        [DataMember] public string AuthenticationMethod { get; set; }
        [DataMember] public DateTime ClientApplicationDateTime { get; set; }
        [DataMember] public string ClientApplicationName { get; set; }
        [DataMember] public string CompanyCode { get; set; }
        [DataMember] public string DocumentIdentifier { get; set; }
        [DataMember] public string DocumentType { get; set; }
        [DataMember] public string EventDescription { get; set; }
        [DataMember] public string FailureReason { get; set; }
        [DataMember] public string FrontEndAddress { get; set; }
        [DataMember] public string Name { get; set; }
        [DataMember] public string ProcessCodeBuyerSide { get; set; }
        [DataMember] public string ProcessCodeSupplierSide { get; set; }
        [DataMember] public string RemoteHostAddress { get; set; }
        [DataMember] public string ResponsibleUserName { get; set; }
        [DataMember] public BTResultDataContract Result { get; set; }
        [DataMember] public string SessionID { get; set; }
        [DataMember] public string TimeZoneCode { get; set; }
        [DataMember] public string TSUniqueReference { get; set; }

        // The object the event came from (part 024's dossier edit dialogs).
        [DataMember] public string OriginObject { get; set; }
    }
}
