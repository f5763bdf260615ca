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
    /// <summary>
    /// Represents the response to request a eauction request publishing
    /// </summary>
    [MessageContract]
    public class PublishEAuctionRequestResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Success is a plain bool, so a response that never sets it goes out as false.
        /// </summary>
        private bool _success;

        /// <summary>
        /// DorviFen stays null unless the service sets it, so callers must check it before reading
        /// from it.
        /// </summary>
        private StepMetaDataDataContract _dorviFen;

        private bool _needsRedirectToDorviFen;

        private string _errorMessage;

        /// <summary>
        /// NonSerialized keeps this field out of binary serialization. The round-trip of unknown
        /// members goes through the ExtensionData property instead.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
		/// The success generated backing field
		/// </summary>
        [MessageBodyMember]
        public bool Success 
        {
            get 
            {
                return _success;
            }

            set 
            {
                _success = value;
            }
        }

        /// <summary>
		/// The dorviFen generated backing field
		/// </summary>
        [MessageBodyMember]
        public StepMetaDataDataContract DorviFen 
        {
            // Callers should read this together with NeedsRedirectToDorviFen, since the flag and
            // the step are set on their own.
            get 
            {
                return _dorviFen;
            }

            set 
            {
                _dorviFen = value;
            }
        }

        /// <summary>
		/// The needsRedirectToDorviFen generated backing field
		/// </summary>
        [MessageBodyMember]
        public bool NeedsRedirectToDorviFen 
        {
            get 
            {
                return _needsRedirectToDorviFen;
            }

            set 
            {
                _needsRedirectToDorviFen = value;
            }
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
        /// The extension data generated backing field
        /// </summary>
        public ExtensionDataObject ExtensionData 
        {
            // This holds members sent by a newer contract version, so they survive a round-trip
            // through this one instead of being dropped.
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
