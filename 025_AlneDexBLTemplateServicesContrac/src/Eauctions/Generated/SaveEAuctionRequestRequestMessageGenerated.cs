/*
 * Carries a save request as a WCF message contract with two body members, the current step and the
 * eauction request. It matches the save-and-publish request without the originator party, the
 * party list and the profile string.
 */
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Eauctions.Generated
{
    [MessageContract]
    public class SaveEAuctionRequestRequestMessageGenerated : RequestMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// Null after every constructor; the matching reply type carries DorviFen and a redirect
        /// flag.
        /// </summary>
        private StepMetaDataDataContract _currentStep;

        /// <summary>
        /// The request to save; null until set and not checked here.
        /// </summary>
        private EAuctionRequestDataContract _eAuctionRequest;

        [NonSerialized] 
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can build the message without a caller or request info.
        /// </summary>
        protected SaveEAuctionRequestRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Passes the caller to the base class; both body members stay null.
        /// </summary>
        public SaveEAuctionRequestRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public SaveEAuctionRequestRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }

        /// <summary>
        ///     The currentStep generated backing field
        /// </summary>
        [MessageBodyMember]
        public StepMetaDataDataContract CurrentStep
        {
            get { return this._currentStep; }

            set { this._currentStep = value; }
        }

        /// <summary>
        ///     The eAuctionRequest generated backing field
        /// </summary>
        [MessageBodyMember]
        public EAuctionRequestDataContract EAuctionRequest
        {
            get { return this._eAuctionRequest; }

            set { this._eAuctionRequest = value; }
        }

        /// <summary>
        ///     The extension data generated backing field
        /// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }

            set { this._extensionDataField = value; }
        }
    }
}
