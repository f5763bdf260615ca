/*
 * Holds the reply to a save-and-publish request as a WCF message contract. Besides the error
 * message, it returns the saved request and saved parties, plus DorviFen and the
 * NeedsRedirectToDorviFen flag. Every member is a plain field with no logic. Any member the
 * service leaves unset arrives as null or false.
 */
using AlneDex.Services.Marketplace.Contracts.Eauctions;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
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
    public class SaveAndPublishEAuctionRequestResponseMessageGenerated : ResponseMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// Callers should read this together with NeedsRedirectToDorviFen.
        /// </summary>
        private StepMetaDataDataContract _dorviFen;

        /// <summary>
        /// False until set. It is stored apart from DorviFen, so the flag can be true while
        /// DorviFen is null, or false while DorviFen is set.
        /// </summary>
        private bool _needsRedirectToDorviFen;

        /// <summary>
        /// Null unless set; its presence is not tied to the saved members below.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Null until the service sets it, so callers must check it before reading from it.
        /// </summary>
        private EAuctionRequestDataContract _savedRequest;

        /// <summary>
        /// Null until set, which is not the same as an empty list; nothing ties its order to the
        /// PPIParties list sent in the request.
        /// </summary>
        private CustomListDataContract<PartyDataContract> _savedParties;

        /// <summary>
        /// Has no MessageBodyMember, so it stays out of the message body.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        ///     The dorviFen generated backing field
        /// </summary>
        [MessageBodyMember]
        public StepMetaDataDataContract DorviFen
        {
            get { return this._dorviFen; }

            set { this._dorviFen = value; }
        }

        /// <summary>
        ///     The needsRedirectToDorviFen generated backing field
        /// </summary>
        [MessageBodyMember]
        public bool NeedsRedirectToDorviFen
        {
            get { return this._needsRedirectToDorviFen; }

            set { this._needsRedirectToDorviFen = value; }
        }

        /// <summary>
        /// The errorMessage generated backing field
        /// </summary>
        [MessageBodyMember]
        public string ErrorMessage 
        {
            get 
            {
                return _errorMessage;
            }

            set 
            {
                _errorMessage = value;
            }
        }

        /// <summary>
        ///     The savedRequest generated backing field
        /// </summary>
        [MessageBodyMember]
        public EAuctionRequestDataContract SavedRequest
        {
            get { return this._savedRequest; }

            set { this._savedRequest = value; }
        }

        /// <summary>
        /// The savedParties generated backing field
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<PartyDataContract> SavedParties 
        {
            get 
            {
                return _savedParties;
            }

            set 
            {
                _savedParties = value;
            }
        }

        /// <summary>
        /// The extension data generated backing field
        /// </summary>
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
