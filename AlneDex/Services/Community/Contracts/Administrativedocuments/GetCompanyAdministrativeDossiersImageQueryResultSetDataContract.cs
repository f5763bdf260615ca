// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.GetCompanyAdministrativeDossiersImageQueryResultSetDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>An administrative dossier of a company with its image: its id, name, code and the image's hash.</summary>
    [Serializable]
    [DataContract]
    public class GetCompanyAdministrativeDossiersImageQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string ImageHash { get; set; }

        [DataMember]
        public string Code { get; set; }
    }
}
