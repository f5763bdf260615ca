/*
 * Generated WCF message contract for removing one selection item. On top of the comparative-map
 * transaction request base, it sends a nullable line id plus supplier code, source identifier and
 * lot identifier as body members. The accessors store and return the fields unchanged, so any
 * check for a missing id or empty string has to happen in the receiving service.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ComparativeMapRemoveSelectionItemRequestMessage"/>
	/// </summary>
	[MessageContract]
	public class ComparativeMapRemoveSelectionItemRequestMessageGenerated : ComparativeMapBaseBusinessTransactionRequestMessage, IExtensibleDataObject
	{
        /// <summary>
        /// Nullable, so a request may omit the line id; readers must test HasValue before using
        /// Value or they get an InvalidOperationException.
        /// </summary>
        private long? _lineId;
        /// <summary>
        /// These string fields default to null and are not validated here.
        /// </summary>
        private string _supplierCode;
        private string _sourceIdentifier;
        private string _lotIdentifier;
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;
	    /// <summary>
	    /// Protected, so only derived types call it; the public constructors forward the caller or
	    /// request info to the base.
	    /// </summary>
	    protected ComparativeMapRemoveSelectionItemRequestMessageGenerated() { }
		public ComparativeMapRemoveSelectionItemRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public ComparativeMapRemoveSelectionItemRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        /// <summary>
        /// The accessor passes the nullable value through untouched, so null reaches the receiver
        /// as null rather than as zero.
        /// </summary>
        [MessageBodyMember]
		public long? LineId
	    {
	        get
	        {
	            return _lineId;
	        }
	        set
	        {
	            _lineId = value;
	        }
	    }
	    [MessageBodyMember]
		public string SupplierCode
	    {
	        get
	        {
	            return _supplierCode;
	        }
	        set
	        {
	            _supplierCode = value;
	        }
	    }
	    [MessageBodyMember]
		public string SourceIdentifier
	    {
	        get
	        {
	            return _sourceIdentifier;
	        }
	        set
	        {
	            _sourceIdentifier = value;
	        }
	    }
	    [MessageBodyMember]
		public string LotIdentifier
	    {
	        get
	        {
	            return _lotIdentifier;
	        }
	        set
	        {
	            _lotIdentifier = value;
	        }
	    }
		/// <summary>
		/// Not a body member, so it is excluded from the message body; it serves
		/// IExtensibleDataObject only.
		/// </summary>
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return _extensionDataField;
			}
			set
			{
				_extensionDataField = value;
			}
		}
	}
}
