namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Class that represents the DataSheetDataLineBaseOperationRequestMessage
    /// </summary>
    [MessageContract()]
    public class DataSheetDataLineBaseOperationRequestMessage : DataSheetDataLineBaseOperationRequestMessageGenerated
    {
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected DataSheetDataLineBaseOperationRequestMessage()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataSheetDataLineBaseOperationRequestMessage class.
        /// </summary>
        public DataSheetDataLineBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public DataSheetDataLineBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
