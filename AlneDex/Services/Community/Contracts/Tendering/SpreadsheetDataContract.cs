// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.SpreadsheetDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A contract invoice's social security spreadsheet (its contributions and consultation state) on the wire (the fields the models adapter reads).</summary>
    [Serializable]
    [DataContract]
    [KnownType(typeof(SpreadsheetCreateDataContract))]
    [KnownType(typeof(SpreadsheetUpdateDataContract))]
    public class SpreadsheetDataContract : EntityDataContract
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Code { get; set; }

        [DataMember]
        public string ContributorType { get; set; }

        [DataMember]
        public string Subtype { get; set; }

        [DataMember]
        public DateTime? PaymentDeadline { get; set; }

        [DataMember]
        public string Period { get; set; }

        [DataMember]
        public string Health { get; set; }

        [DataMember]
        public string Pension { get; set; }

        [DataMember]
        public string Risks { get; set; }

        [DataMember]
        public string SolidarityFund { get; set; }

        [DataMember]
        public string SubsistenceFund { get; set; }

        [DataMember]
        public SpreadsheetStateDataContract? State { get; set; }

        [DataMember]
        public bool? IsSelected { get; set; }

        [DataMember]
        public string IBCCode { get; set; }

        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public long? ContractInvoiceSpreadsheetsId { get; set; }
    }
}
