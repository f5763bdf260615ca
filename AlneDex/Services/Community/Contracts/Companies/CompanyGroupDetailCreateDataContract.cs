// Stand-in for the product's own code: the data contract CompanyGroupDetailCreateDataContract of the Community companies service, which no part ships (the members the models adapter names).
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Companies")]
    public class CompanyGroupDetailCreateDataContract : EntityDataContract
    {
        [DataMember]
        public CompanyGroupDetailChangeTypeDataContract ChangeType { get; set; }

        [DataMember]
        public long? CompanyDetailsId { get; set; }

        [DataMember]
        public string ExtraInfo { get; set; }

        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Justification { get; set; }

        [DataMember]
        public string NewValue { get; set; }

        [DataMember]
        public string OldValue { get; set; }

        [DataMember]
        public DateTime? RegistrationDateTime { get; set; }

        [DataMember]
        public string ResponsibleUser { get; set; }

        [DataMember]
        public CompanyGroupDetailFieldTypeDataContract? TargetFieldName { get; set; }
    }
}
