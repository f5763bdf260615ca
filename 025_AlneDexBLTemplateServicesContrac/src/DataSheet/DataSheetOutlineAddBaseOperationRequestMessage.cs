namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Class that represents the DataSheetOutlineAddBaseOperationRequestMessage
    /// </summary>
    [MessageContract()]
    public class DataSheetOutlineAddBaseOperationRequestMessage : DataSheetOutlineAddBaseOperationRequestMessageGenerated
    {
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected DataSheetOutlineAddBaseOperationRequestMessage()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataSheetOutlineAddBaseOperationRequestMessage class.
        /// </summary>
        public DataSheetOutlineAddBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public DataSheetOutlineAddBaseOperationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
