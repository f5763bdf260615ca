// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    /// <summary>A dossier template found.</summary>
    [Serializable]
    [DataContract]
    public class AdministrativeDossierTemplateSearchQueryQueryResultSetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string DossierName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public DateTime RegistrationDate { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string ImageHash { get; set; }

        [DataMember]
        public BaseStateDataContract State { get; set; }
    }
}
