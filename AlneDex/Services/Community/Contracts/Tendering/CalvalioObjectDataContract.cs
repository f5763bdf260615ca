// Stand-in for the product's own code: the data contract CalvalioObjectDataContract of the Community tendering service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class CalvalioObjectDataContract : EntityDataContract
    {
        [DataMember]
        public long? CompanyCALVALIOMainCategoryId { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string ClassificationCALVALIOCode { get; set; }

        [DataMember]
        public string ClassificationCALVALIODefaultCategoryCode { get; set; }

        [DataMember]
        public string ClassificationCALVALIONorm { get; set; }

        [DataMember]
        public string ClassificationCALVALIOVersion { get; set; }

        [DataMember]
        public long? ContractNoticeCategoriesSelectionId { get; set; }

        [DataMember]
        public string ObjectClassificationCALVALIODescription { get; set; }
    }
}
