// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.SpreadsheetUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An existing spreadsheet of a contract invoice, in a spreadsheets' CUD list (its fields those of SpreadsheetDataContract).</summary>
    [Serializable]
    [DataContract]
    public class SpreadsheetUpdateDataContract : SpreadsheetDataContract
    {
    }
}
