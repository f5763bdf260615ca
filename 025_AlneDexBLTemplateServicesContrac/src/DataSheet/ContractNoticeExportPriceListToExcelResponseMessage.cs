namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Class that represents the ContractNoticeExportPriceListToExcelResponseMessage
    /// </summary>
    [MessageContract()]
    public class ContractNoticeExportPriceListToExcelResponseMessage : ContractNoticeExportPriceListToExcelResponseMessageGenerated
    {
    }
}
