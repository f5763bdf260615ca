/*
 * Sends a buyer dossier identifier and a string named PPI as two body members of a WCF message
 * contract for an event version update. A request is built from a caller or request info, and then
 * the two strings are set.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class UpdateBuyerDossierEventVersionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code must supply a caller or request info, while the derived
        /// request class can still chain here.
        /// </summary>
        protected UpdateBuyerDossierEventVersionRequestMessageGenerated() : base() {}
         
        public UpdateBuyerDossierEventVersionRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
         
        public UpdateBuyerDossierEventVersionRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        private string _buyerDossierUniqueIdentifier;
        /// <summary>
        /// Like the identifier, null when never assigned; neither string is checked for null or
        /// empty here.
        /// </summary>
        private string _pPI;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this._buyerDossierUniqueIdentifier;
            }
            set
            {
                this._buyerDossierUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMember]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}
