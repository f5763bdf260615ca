// Stand-in for the product's own code: the data contract CompanyRegistryFieldUpdateDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Only the [DataMember] properties below go on the wire, each under its own property name, so
    /// renaming a property changes the message unless every peer changes with it. Unlike
    /// CompanyRegistryFieldDocDataContract, this class has no Generated base of its own and derives
    /// straight from EntityDataContract.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyRegistryFieldUpdateDataContract : EntityDataContract
    {
        [DataMember]
        public bool AvailableToBuyers { get; set; }

        [DataMember]
        public bool AvailableToSuppliers { get; set; }

        [DataMember]
        public long? CompanyRegistryFieldGroupFieldsId { get; set; }

        [DataMember]
        public string CurrentFieldLabel { get; set; }

        /// <summary>
        /// This is a nullable enum, so the message can carry null instead of any member of
        /// CompanyRegistryFieldDataTypeDataContract.
        /// </summary>
        [DataMember]
        public CompanyRegistryFieldDataTypeDataContract? DataType { get; set; }

        [DataMember]
        public string DefaultLanguage { get; set; }

        /// <summary>
        /// This is nullable here, while the member of the same name in
        /// CompanyRegistryFieldDocDataContractGenerated is a plain bool. AvailableToBuyers,
        /// AvailableToSuppliers, DisplayInRegistry and IsMandatory stay plain bools, so they always
        /// carry a value.
        /// </summary>
        [DataMember]
        public bool? DisplayInDirectoryProfile { get; set; }

        [DataMember]
        public bool DisplayInRegistry { get; set; }

        [DataMember]
        public Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValueCollection<string> FieldName { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public bool? IsEditable { get; set; }

        [DataMember]
        public bool IsMandatory { get; set; }

        [DataMember]
        public bool? IsSystemMandatory { get; set; }

        [DataMember]
        public bool? IsSystemOriginal { get; set; }

        [DataMember]
        public CompanyRegistryKnownFieldDataContract? KnownFieldType { get; set; }

        [DataMember]
        public int? NumberOfCharacters { get; set; }

        [DataMember]
        public bool? OneLineQuestion { get; set; }

        /// <summary>
        /// The field's options travel as one CUD list whose type arguments are
        /// CompanyRegistryFieldOptionCreateDataContract and
        /// CompanyRegistryFieldOptionUpdateDataContract.
        /// </summary>
        [DataMember]
        public CompanyRegistryFieldOptionCUDListDataContract Options { get; set; }

        [DataMember]
        public int? Position { get; set; }

        [DataMember]
        public string Question { get; set; }

        [DataMember]
        public bool? RequiresEvidence { get; set; }

        [DataMember]
        public string SystemCustomFieldUniqueIdentifier { get; set; }

    }
}
