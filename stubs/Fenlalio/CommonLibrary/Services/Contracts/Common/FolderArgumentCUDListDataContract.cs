// Stand-in for the maker's framework: the arguments of a saved folder, as sent to be created, updated or deleted.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public class FolderArgumentCUDListDataContract
    {
        [DataMember]
        public List<FolderArgumentDataContract> Items { get; set; } = new List<FolderArgumentDataContract>();

        // The arguments to create (a screen sets a folder's arguments anew).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderArgumentCreateDataContract> NewEntities { get; set; }
    }
}
