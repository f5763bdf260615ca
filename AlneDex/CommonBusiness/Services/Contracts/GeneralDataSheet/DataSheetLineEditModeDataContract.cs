// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.CommonBusiness.Services.Contracts.GeneralDataSheet.DataSheetLineEditModeDataContract.
namespace AlneDex.CommonBusiness.Services.Contracts.GeneralDataSheet
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The data sheet line edit mode on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DataSheetLineEditModeDataContract
    {
    }
}
