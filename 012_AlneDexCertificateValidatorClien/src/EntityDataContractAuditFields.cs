using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace AlneDex.CertificateValidator.Client
{
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Name = "EntityDataContractAuditFields", Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class EntityDataContractAuditFields : IExtensibleDataObject
    {
        public ExtensionDataObject ExtensionData { get; set; }
        [DataMember()]
        public bool AuditIsVisible { get; set; }
        [DataMember()]
        public string CreateAppName { get; set; }
        [DataMember()]
        public string CreateAuthor { get; set; }
        [DataMember()]
        public string CreateCompanyCode { get; set; }
        [DataMember()]
        public DateTime CreateDate { get; set; }
        [DataMember()]
        public string CreateSubstitute { get; set; }
        [DataMember()]
        public short? CreateSubstituteRole { get; set; }
        [DataMember()]
        public Guid CreateTransactionId { get; set; }
        [DataMember()]
        public string VersionAppName { get; set; }
        [DataMember()]
        public string VersionAuthor { get; set; }
        [DataMember()]
        public string VersionCompanyCode { get; set; }
        [DataMember()]
        public DateTime VersionDate { get; set; }
        [DataMember()]
        public string VersionSubstitute { get; set; }
        [DataMember()]
        public short? VersionSubstituteRole { get; set; }
        [DataMember()]
        public Guid VersionTransactionId { get; set; }
    }
}
