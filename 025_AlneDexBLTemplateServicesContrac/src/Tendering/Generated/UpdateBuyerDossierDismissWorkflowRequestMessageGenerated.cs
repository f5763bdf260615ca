/*
 * Sends a buyer dossier identifier and a Boolean flag as two body members of a WCF message
 * contract for a dismiss-workflow update. A request is built from a caller or request info, and
 * then both properties are set. Nothing here checks that the identifier is present.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [MessageContract]
    public class UpdateBuyerDossierDismissWorkflowRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Protected, so outside code must pass a caller or request info to build a request.
        /// </summary>
        protected UpdateBuyerDossierDismissWorkflowRequestMessageGenerated() : base() {}
         
        public UpdateBuyerDossierDismissWorkflowRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) {}
         
        public UpdateBuyerDossierDismissWorkflowRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}
        /// <summary>
        /// Null when unset; nothing here checks it before sending.
        /// </summary>
        private string _buyerDossierUniqueID;
        /// <summary>
        /// Plain Boolean, so forgetting to set it sends false rather than an absent value.
        /// </summary>
        private Boolean _buyerDossierDismissWorkflow;
        
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;
        
        [MessageBodyMember]
        public string BuyerDossierUniqueID
        {
            get
            {
                return this._buyerDossierUniqueID;
            }
            set
            {
                this._buyerDossierUniqueID = value;
            }
        }
        
        [MessageBodyMember]
        public Boolean BuyerDossierDismissWorkflow
        {
            get
            {
                return this._buyerDossierDismissWorkflow;
            }
            set
            {
                this._buyerDossierDismissWorkflow = value;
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
