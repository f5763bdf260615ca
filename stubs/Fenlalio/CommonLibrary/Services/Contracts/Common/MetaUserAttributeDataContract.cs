// Stand-in for the maker's framework: a user-defined attribute of a meta object, with the members the object context screens read.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public class MetaUserAttributeDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public int VersionNumber { get; set; }

        [DataMember]
        public string Key { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string LimitedValues { get; set; }

        [DataMember]
        public bool? IsRequired { get; set; }

        [DataMember]
        public bool? IsMultiSelection { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public string ObjectClassName { get; set; }

        // Removed from its context: the save deletes it.
        [DataMember]
        public bool Deleted { get; set; }
    }
}
