// Stand-in for the product's own code: the data contract CompanyAttributeDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyAttributeDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string FieldName { get; set; }

        [DataMember]
        public string TextValue { get; set; }

        [DataMember]
        public bool? BooleanValue { get; set; }

        [DataMember]
        public int? NumericValue { get; set; }

        [DataMember]
        public string CustomFieldId { get; set; }

        [DataMember]
        public long? SelectOptionId { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public long? CompanyExtraAttributesId { get; set; }
    }
}
