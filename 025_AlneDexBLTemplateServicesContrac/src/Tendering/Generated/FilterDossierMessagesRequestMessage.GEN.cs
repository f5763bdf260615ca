/*
 * Generated base for the dossier message filter request. It carries a message type and three
 * string identifiers, one named PPI, in the message body, and forwards caller or request info to
 * the shared request base. Every setter stores its value as given, so no member is checked,
 * trimmed or defaulted here.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.SOA.DataContracts;
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;

	using AlneDex.BLTemplate.Services.Contracts.Tendering;

	using Fenlalio.CommonLibrary.Services.Contracts.Messages;

	/// <summary>
	/// HINT ("AlneDex.BLTemplate.NWKPZ020FilterDossierMessagesRequestMessage") 
	/// </summary>
	[MessageContract()]
	public class FilterDossierMessagesRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
	{
		/// <summary>
		/// Protected, so only derived types can create the message without a caller or request
		/// info.
		/// </summary>
		protected FilterDossierMessagesRequestMessageGenerated()
		{
		}

		/// <summary>
		/// Hands the caller straight to RequestMessageDataContract; all four body members keep
		/// their defaults.
		/// </summary>
		public FilterDossierMessagesRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
		{
		}

		public FilterDossierMessagesRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
		{
		}

    
	/// <summary>
	/// Typed as MessageTypeDataContract. When never set, the field holds that type's default value,
	/// because nothing here assigns one.
	/// </summary>
	[MessageBodyMember()]

        public Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract MessageType
        {
            get
            {
                return _messageType;
            }
            
            set
            {
                _messageType = value;
            }
        }
		
        private Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageTypeDataContract _messageType;
    
    
	/// <summary>
	/// The body member name defaults to the property name, so renaming PPI changes the element name
	/// on the wire unless the attribute is given an explicit name.
	/// </summary>
	[MessageBodyMember()]

        public string PPI
        {
            get
            {
                return _pPI;
            }
            
            set
            {
                _pPI = value;
            }
        }
		
        private string _pPI;
    
    
	/// <summary>
	/// Stored unchanged; nothing here links this identifier to the dossier identifier below.
	/// </summary>
	[MessageBodyMember()]

        public string RequestUniqueIdentifier
        {
            get
            {
                return _requestUniqueIdentifier;
            }
            
            set
            {
                _requestUniqueIdentifier = value;
            }
        }
		
        private string _requestUniqueIdentifier;
    
    
	/// <summary>
	/// Another free-form string; null and empty pass through the setter as they are.
	/// </summary>
	[MessageBodyMember()]

        public string OpportunityDossierUniqueIdentifier
        {
            get
            {
                return _opportunityDossierUniqueIdentifier;
            }
            
            set
            {
                _opportunityDossierUniqueIdentifier = value;
            }
        }
		
        private string _opportunityDossierUniqueIdentifier;
    
        /// <summary>
        /// NonSerialized keeps serializers that honour the attribute from copying the stored
        /// extension data.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Not a body member, so the message contract does not send it; it returns the last
        /// assigned object.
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
