/*
 * Generated WCF message contract for removing a selection item with a full reply. It extends
 * ComparativeMapBaseBusinessTransactionRequestMessage with four body members: supplier code,
 * source identifier, lot identifier and AcceptComposedResult. Every property is a bare get/set
 * over its field, so the type performs no validation, and empty or null strings reach the receiver
 * unchanged. Unlike the single-item removal request, it carries no line id, so the supplier,
 * source and lot strings are the only selectors the message itself sends.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ComparativeMapRemoveSelectionItemFullReplyRequestMessage"/>
	/// </summary>
	[MessageContract]
	public class ComparativeMapRemoveSelectionItemFullReplyRequestMessageGenerated : ComparativeMapBaseBusinessTransactionRequestMessage, IExtensibleDataObject
	{
        /// <summary>
        /// The three string fields are null until set, and nothing here enforces that any of them
        /// is present.
        /// </summary>
        private string _supplierCode;
        private string _sourceIdentifier;
        private string _lotIdentifier;
        /// <summary>
        /// A bool, so an unset value is sent as false rather than omitted; callers that want the
        /// composed result accepted must set it explicitly.
        /// </summary>
        private bool _acceptComposedResult;
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;
	    /// <summary>
	    /// Protected parameterless constructor for use by the derived type; the public ones pass
	    /// the caller or request info straight to the base.
	    /// </summary>
	    protected ComparativeMapRemoveSelectionItemFullReplyRequestMessageGenerated() { }
		public ComparativeMapRemoveSelectionItemFullReplyRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public ComparativeMapRemoveSelectionItemFullReplyRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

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
	    /// Plain accessor; the message always transmits a value because the type cannot be null.
	    /// </summary>
	    [MessageBodyMember]
		public bool AcceptComposedResult
	    {
	        get
	        {
	            return _acceptComposedResult;
	        }
	        set
	        {
	            _acceptComposedResult = value;
	        }
	    }
		/// <summary>
		/// Not a body member, so it is never part of the message body; it only satisfies
		/// IExtensibleDataObject.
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
