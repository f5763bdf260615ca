// Stand-in for the maker's framework: the entities to create, update and delete in one request.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>New entities (create shape), existing ones (update shape) and the ids to delete.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class CUDListDataContract<TCreate, TUpdate>
    {
        [DataMember]
        public CustomListDataContract<TCreate> NewEntities { get; set; }

        [DataMember]
        public CustomListDataContract<TUpdate> ExistingEntities { get; set; }

        [DataMember]
        public CustomListDataContract<long> DeletedEntities { get; set; }
    }
}
