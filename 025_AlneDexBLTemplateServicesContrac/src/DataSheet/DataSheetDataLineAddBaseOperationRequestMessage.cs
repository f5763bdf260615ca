namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Class that represents the DataSheetDataLineAddBaseOperationRequestMessage
    /// </summary>
    [MessageContract()]
    public class DataSheetDataLineAddBaseOperationRequestMessage : DataSheetDataLineAddBaseOperationRequestMessageGenerated
    {
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected DataSheetDataLineAddBaseOperationRequestMessage()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataSheetDataLineAddBaseOperationRequestMessage class.
        /// </summary>
        public DataSheetDataLineAddBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public DataSheetDataLineAddBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
