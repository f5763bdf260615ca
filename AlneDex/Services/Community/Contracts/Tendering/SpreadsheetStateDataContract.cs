// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.SpreadsheetStateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The state of an invoice's spreadsheet consultation (the values the contract invoice view names).</summary>
    [DataContract]
    public enum SpreadsheetStateDataContract
    {
        [EnumMember]
        SuccessfulConsultation,
        [EnumMember]
        Successfully_Consulted,
        [EnumMember]
        Unsuccessfully_Consulted,
        [EnumMember]
        Manually_Checked,
        [EnumMember]
        NotExists,
        [EnumMember]
        NationalBelongingCorrespondent,
        [EnumMember]
        TaxpayersListConsistence
    }
}
