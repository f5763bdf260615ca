// Stand-in for the maker's framework: the base of every entity data contract.
namespace Fenlalio.CommonLibrary.SOA
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An entity on the wire: its identity within a request and its version.</summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public class EntityDataContract
    {
        // A new contract has its own identity, as a new entity has (a list of them is merged by it).
        public EntityDataContract()
        {
            InternalUID = Guid.NewGuid();
        }

        /// <summary>Identifies the entity within one request before it has an Id.</summary>
        [DataMember]
        public Guid InternalUID { get; set; }

        /// <summary>The version read, checked when the entity is updated.</summary>
        [DataMember]
        public int VersionNumber { get; set; }
    }
}
