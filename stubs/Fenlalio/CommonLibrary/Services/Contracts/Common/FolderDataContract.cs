// Stand-in for the maker's framework: a folder (saved filter) of a management screen.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public class FolderDataContract
    {
        [DataMember]
        public string FolderCode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Label { get; set; }

        [DataMember]
        public string SentenceCode { get; set; }

        [DataMember]
        public string ScreenCode { get; set; }

        [DataMember]
        public FolderTypeDataContract? FolderType { get; set; }

        [DataMember]
        public FolderOwnerDataContract Owner { get; set; }

        [DataMember]
        public FolderArgumentCUDListDataContract Arguments { get; set; }

        // The query of a query builder (Custom) folder.
        [DataMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryDataContract Query { get; set; }
    }
}
