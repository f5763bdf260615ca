using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// Generated message contract without extensions for RequestMessage of element RemoveWarrantyDocuments.
    /// </summary>
	[MessageContract]
	public class RemoveWarrantyDocumentsRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// The identifier strings are all optional at this level; any of them may be null and none
        /// is checked here.
        /// </summary>
        private string _procedureRequestUniqueIdentifer;
        private string _requestAmendmentUniqueIdentifier;
        private string _procurementContractModificationUniqueIdentifier;
        /// <summary>
        /// Sent as is and may be null; this contract does not require it to match
        /// ProcurementContractModificationUniqueIdentifier.
        /// </summary>
        private SaveProcurementContratModificationPreviousScopeDataContract _previousScopeData;
        /// <summary>
        /// Three states: true, false, or null when the caller did not say. Treating null as false
        /// is up to the service.
        /// </summary>
        private bool? _isRequestAmendment;
        /// <summary>
        /// Null and empty lists both pass through, and duplicate ids are not removed here.
        /// </summary>
        private CustomListDataContract<long> _documentIds;
        /// <summary>
        /// Kept out of binary serialization; it holds members this version does not know so they
        /// survive a round trip.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        //  Constructor for deserializer purposes.
        /// </summary>
        protected RemoveWarrantyDocumentsRequestMessageGenerated() : base() { }

        /// <summary>
        //  Public constructor to be used for client.
        /// </summary>
        /// <param name="reqCaller"> Username and IP address of the request caller. If null, the built-in WCF context data will be used. </param>
        public RemoveWarrantyDocumentsRequestMessageGenerated(IRequestCaller reqCaller) : base (reqCaller) {}

        /// <summary>
        //  Public constructor to be used on the server side, when we already get the RequestMessageInfo object.
        /// </summary>
        /// <param name="reqInfo"> The RequestMessageInfo object. </param>
        public RemoveWarrantyDocumentsRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) {}

		/// <summary>
		// Gets or sets the value of _procedureRequestUniqueIdentifer.
		/// </summary>
        [MessageBodyMember]
        public string ProcedureRequestUniqueIdentifer
		{
			get { return this._procedureRequestUniqueIdentifer; }
			set { this._procedureRequestUniqueIdentifer = value; }
		}

		/// <summary>
		// Gets or sets the value of _requestAmendmentUniqueIdentifier.
		/// </summary>
        [MessageBodyMember]
        public string RequestAmendmentUniqueIdentifier
		{
			get { return this._requestAmendmentUniqueIdentifier; }
			set { this._requestAmendmentUniqueIdentifier = value; }
		}

		/// <summary>
		// Gets or sets the value of _procurementContractModificationUniqueIdentifier.
		/// </summary>
        [MessageBodyMember]
        public string ProcurementContractModificationUniqueIdentifier
		{
			get { return this._procurementContractModificationUniqueIdentifier; }
			set { this._procurementContractModificationUniqueIdentifier = value; }
		}

		/// <summary>
		// Gets or sets the value of _previousScopeData.
		/// </summary>
        [MessageBodyMember]
        public SaveProcurementContratModificationPreviousScopeDataContract PreviousScopeData
		{
			get { return this._previousScopeData; }
			set { this._previousScopeData = value; }
		}

		/// <summary>
		// Gets or sets the value of _isRequestAmendment.
		/// </summary>
        [MessageBodyMember]
        public bool? IsRequestAmendment
		{
			get { return this._isRequestAmendment; }
			set { this._isRequestAmendment = value; }
		}

		/// <summary>
		// Gets or sets the value of _documentIds.
		/// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> DocumentIds
		{
			get { return this._documentIds; }
			set { this._documentIds = value; }
		}

        /// <summary>
		// Gets or sets the value of _extensionDataField.
		/// </summary>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }

	}
}
