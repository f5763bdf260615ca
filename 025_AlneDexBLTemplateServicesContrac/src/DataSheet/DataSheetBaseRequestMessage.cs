namespace AlneDex.BLTemplate.Services.Contracts.DataSheet
{
    using AlneDex.BLTemplate.Services.Contracts.DataSheet.Generated;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Class that represents the DataSheetBaseRequestMessage
    /// </summary>
    [MessageContract()]
    public class DataSheetBaseRequestMessage : DataSheetBaseRequestMessageGenerated
    {
        
        /// <summary>
        /// Default Constructor without using RequestCaller and RequestInfo
        /// </summary>
        protected DataSheetBaseRequestMessage()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the DataSheetBaseRequestMessage class.
        /// </summary>
        public DataSheetBaseRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor for WCF usage only
        /// </summary>
        public DataSheetBaseRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
