namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    ///Services contract: Award Service
    ///</summary>
    [System.ServiceModel.MessageContract()]
    public class BiddersListExportToExcelRequestViewRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.BiddersListExportToExcelRequestViewRequestMessageGenerated
    {
        
        /// <summary>
        ///.Ctor BiddersListExportToExcelRequestViewRequestMessage, used by wcf framework
        ///</summary>
        protected BiddersListExportToExcelRequestViewRequestMessage()
        {
        }
        
        /// <summary>
        ///.Ctor BiddersListExportToExcelRequestViewRequestMessage, used within business components
        ///</summary>
        /// <param name="reqCaller">
        ///IRequestCaller implementation to be used for filling message caller context information
        ///</param>
        public BiddersListExportToExcelRequestViewRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        ///.Ctor BiddersListExportToExcelRequestViewRequestMessage, in rare cases used within business components, when caller information must not be obtained from IRequestCaller implementation but  from information known in business components
        ///</summary>
        /// <param name="reqInfo">
        ///Stores caller context information
        ///</param>
        public BiddersListExportToExcelRequestViewRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
