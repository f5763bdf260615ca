/*
 * Holds the reply to a save request as a WCF message contract. DorviFen, a redirect flag, an error
 * message and the saved eauction request travel as body members on top of the shared response base
 * class. Each member is a plain field, so any the service leaves unset arrives as null or false.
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
    public class SaveEAuctionRequestResponseMessageGenerated : ResponseMessageDataContract,
        IExtensibleDataObject
    {
        /// <summary>
        /// Null unless the service sets it. Read it together with NeedsRedirectToDorviFen, since
        /// the two are set independently.
        /// </summary>
        private StepMetaDataDataContract _dorviFen;

        /// <summary>
        /// False until set; nothing here forces DorviFen to be non-null when it is true.
        /// </summary>
        private bool _needsRedirectToDorviFen;

        /// <summary>
        /// Null unless set; not linked to whether SavedEAuctionRequest is filled.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Named differently from SavedRequest in the save-and-publish reply, so code that handles
        /// both replies must map one name to the other.
        /// </summary>
        private EAuctionRequestDataContract _savedEAuctionRequest;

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
        ///     The errorMessage generated backing field
        /// </summary>
        [MessageBodyMember]
        public string ErrorMessage
        {
            get { return this._errorMessage; }

            set { this._errorMessage = value; }
        }

        /// <summary>
        ///     The savedEAuctionRequest generated backing field
        /// </summary>
        [MessageBodyMember]
        public EAuctionRequestDataContract SavedEAuctionRequest
        {
            get { return this._savedEAuctionRequest; }

            set { this._savedEAuctionRequest = value; }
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
