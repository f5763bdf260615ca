// Stand-in for the product's own code: the list to migration entity to update of the community users service (the members its screens read), which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Users")]
    public class ListToMigrationUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string UserGUID { get; set; }

        [DataMember]
        public string EntRegGUID { get; set; }

        [DataMember]
        public int? RoleId { get; set; }

        [DataMember]
        public int? ProductId { get; set; }

        [DataMember]
        public string Role { get; set; }

        [DataMember]
        public string CompanyId { get; set; }

        [DataMember]
        public string Service { get; set; }

        [DataMember]
        public bool MainUser { get; set; }

        [DataMember]
        public long? CompanyListToMigrationId { get; set; }

        [DataMember]
        public long? UserListToMigrationId { get; set; }
    }
}
