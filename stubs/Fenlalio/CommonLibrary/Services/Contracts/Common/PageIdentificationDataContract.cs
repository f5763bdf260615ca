// Stand-in for the maker's framework: a page on which a meta object context applies, with the members the object context screens read.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public class PageIdentificationDataContract
    {
        [DataMember]
        public string PageId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public bool? IsSelected { get; set; }
    }
}
