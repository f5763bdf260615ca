// Stand-in for the product's own code: the data contract SpreadsheetCUDListDataContract of the Community tendering service, which no part ships (the spreadsheets a contract invoice carries: new, existing and deleted).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Tendering")]
    public class SpreadsheetCUDListDataContract : CUDListDataContract<SpreadsheetCreateDataContract, SpreadsheetUpdateDataContract>
    {
    }
}
