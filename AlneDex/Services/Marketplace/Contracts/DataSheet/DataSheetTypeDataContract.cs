// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.Runtime.Serialization;

    /// <summary>The data sheet type data contract values.</summary>
    [DataContract]
    public enum DataSheetTypeDataContract
    {
        [EnumMember]
        ChangeRequestSettingsForAmendment,
        [EnumMember]
        Investor,
        [EnumMember]
        POINTS_PLAN,
        [EnumMember]
        PROCEDURE_REQUEST,
        [EnumMember]
        PROCEDURE_REQUEST_DOCUMENT,
        [EnumMember]
        ProcedureRequest,
        [EnumMember]
        Procurement,
        [EnumMember]
        RequestAmendment,
        [EnumMember]
        Request_Amendment_v1,
        [EnumMember]
        SupplierEvaluation,
        [EnumMember]
        Tendering
    }
}
