// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetAnswerViewModelReturnDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The data sheet answer view model return on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DataSheetAnswerViewModelReturnDataContract
    {
    }
}
