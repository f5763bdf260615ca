/*
 * Generated WCF message contract asking whether all quoted items are filled. Unlike the other
 * comparative-map requests here, it derives from RequestMessageDataContract, not the
 * comparative-map transaction base, and sends a single string body member identifying the
 * comparative analysis. The reply answers with one boolean.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessage"/>
	/// </summary>
	[MessageContract]
	public class ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// The only input the receiver gets from this type's own members; it is a string with no
        /// format or null check.
        /// </summary>
        private string _comparativeAnalysisUID;
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;
	    /// <summary>
	    /// Protected, so creation from outside goes through the constructors taking an
	    /// IRequestCaller or a RequestMessageInfo.
	    /// </summary>
	    protected ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessageGenerated() { }
		public ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public ComparativeMapVerifyIfAllQuotedItemsAreFilledRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
		public string ComparativeAnalysisUID
	    {
	        get
	        {
	            return _comparativeAnalysisUID;
	        }
	        set
	        {
	            _comparativeAnalysisUID = value;
	        }
	    }
		/// <summary>
		/// Not a body member, so it stays out of the message body; it exists for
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
