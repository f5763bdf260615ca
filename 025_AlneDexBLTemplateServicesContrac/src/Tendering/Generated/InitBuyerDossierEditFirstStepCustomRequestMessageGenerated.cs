/*
 * Request message carrying a document identifier string, a full buyer dossier object and a
 * nullable permission flag, each in a private field behind a plain WCF message body property.
 * Unlike the create request, which sends only identifiers and profile values, this one places the
 * whole dossier in the message body. Construction matches the other requests: a protected
 * parameterless constructor, and public ones that forward an IRequestCaller or RequestMessageInfo
 * to RequestMessageDataContract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;

    using AlneDex.BLTemplate.Services.Contracts;
    using Fenlalio.CommonLibrary.SOA;
	
	[MessageContractAttribute()]
    public class InitBuyerDossierEditFirstStepCustomRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
	{
        
        private string _docUniqueIdentifier;
        
        /// <summary>
        /// Whole dossier object sent in the body. It is null until assigned and is not checked
        /// against DocUniqueIdentifier.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract _currentDossier;

        /// <summary>
        /// Three states reach the receiver: null when unset, or an explicit true or false. This
        /// class does not interpret any of them.
        /// </summary>
        private System.Nullable<bool> _bypassUserPermissions;

        [global::System.NonSerializedAttribute()]
        private ExtensionDataObject _extensionDataField;
        
        
        #region Construction And Destruction
        
        /// <summary>
        /// Protected, so outside code must pick one of the public constructors.
        /// </summary>
        protected InitBuyerDossierEditFirstStepCustomRequestMessageGenerated() : base()
        {
		}   
        
        
        public InitBuyerDossierEditFirstStepCustomRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller)
        {
		}
        
        public InitBuyerDossierEditFirstStepCustomRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo)
        {
		}
        
        #endregion
        
        
        
        #region Message body members
        
        [MessageBodyMemberAttribute()]
        public string DocUniqueIdentifier
        {
            get
            {
                return this._docUniqueIdentifier;
            }
            set
            {
                this._docUniqueIdentifier = value;
            }
        }
        
        [MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.BuyerDossierDataContract CurrentDossier
        {
            get
            {
                return this._currentDossier;
            }
            set
            {
                this._currentDossier = value;
            }
        }

        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> BypassUserPermissions
        {
            get
            {
                return this._bypassUserPermissions;
            }
            set
            {
                this._bypassUserPermissions = value;
            }
        }

        #endregion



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
