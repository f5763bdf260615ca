namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    ///Services contract: Award Service
    ///</summary>
    [System.ServiceModel.MessageContract()]
    public class BiddersListExportRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.BiddersListExportRequestMessageGenerated
    {
        
        /// <summary>
        ///.Ctor BiddersListExportRequestMessage, used by wcf framework
        ///</summary>
        protected BiddersListExportRequestMessage()
        {
        }
        
        /// <summary>
        ///.Ctor BiddersListExportRequestMessage, used within business components
        ///</summary>
        /// <param name="reqCaller">
        ///IRequestCaller implementation to be used for filling message caller context information
        ///</param>
        public BiddersListExportRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        ///.Ctor BiddersListExportRequestMessage, in rare cases used within business components, when caller information must not be obtained from IRequestCaller implementation but  from information known in business components
        ///</summary>
        /// <param name="reqInfo">
        ///Stores caller context information
        ///</param>
        public BiddersListExportRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
