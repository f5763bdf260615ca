namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Class that represents the ContractNoticeExportPriceListToExcelRequestMessage
    /// </summary>
    [MessageContract()]
    public class ContractNoticeExportPriceListToExcelRequestMessage : ContractNoticeExportPriceListToExcelRequestMessageGenerated
    {

        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected ContractNoticeExportPriceListToExcelRequestMessage()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ContractNoticeExportPriceListToExcelRequestMessage class.
        /// </summary>
        public ContractNoticeExportPriceListToExcelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }

        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public ContractNoticeExportPriceListToExcelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
    }
}
