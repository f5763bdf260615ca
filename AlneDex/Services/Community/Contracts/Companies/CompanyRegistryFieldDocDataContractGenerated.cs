// Stand-in for the product's own code: the generated base CompanyRegistryFieldDocDataContractGenerated of the data contract CompanyRegistryFieldDocDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// DataContractSerializer writes this type under the namespace given here, and the class name
    /// and that namespace together form its contract name, so renaming either one breaks peers that
    /// still expect the old name. CompanyRegistryFieldDocDataContract adds nothing to this class,
    /// and CompanyRegistryFieldDocUpdateDataContractGenerated derives from it, so every member here
    /// also travels in updates.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyRegistryFieldDocDataContractGenerated : EntityDataContract
    {
        [DataMember]
        public string AdministrativeDocumentTemplateCode { get; set; }

        [DataMember]
        public bool AvailableToBuyers { get; set; }

        [DataMember]
        public bool AvailableToSuppliers { get; set; }

        /// <summary>
        /// This member is nullable, so it can be sent as null, unlike the bool members here, which
        /// always carry true or false.
        /// </summary>
        [DataMember]
        public long? CompanyRegistryConfigDocumentsId { get; set; }

        /// <summary>
        /// This holds one value per language, and DefaultLanguage travels beside it as a separate
        /// plain string.
        /// </summary>
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> CustomDocName { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        [DataMember]
        public bool DisplayInDirectoryProfile { get; set; }

        [DataMember]
        public bool DisplayInRegistry { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public bool IsEditable { get; set; }

        [DataMember]
        public bool IsMandatory { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }
    }
}
