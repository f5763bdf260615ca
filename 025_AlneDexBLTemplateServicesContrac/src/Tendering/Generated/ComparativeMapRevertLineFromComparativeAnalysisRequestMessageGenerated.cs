/*
 * Generated WCF message contract for reverting a line from a comparative analysis. It extends the
 * comparative-map transaction request base with two body members: the identifier of the line to
 * revert and a list of line identifiers to refresh. Identifiers here are strings, whereas the
 * single-item removal request uses a nullable long, so the two cannot be swapped without
 * conversion.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ComparativeMapRevertLineFromComparativeAnalysisRequestMessage"/>
	/// </summary>
	[MessageContract]
	public class ComparativeMapRevertLineFromComparativeAnalysisRequestMessageGenerated : ComparativeMapBaseBusinessTransactionRequestMessage, IExtensibleDataObject
	{
        /// <summary>
        /// A string identifier with no format check; null or empty values pass through unchanged.
        /// </summary>
        private string _lineIdentifier;
        /// <summary>
        /// These are string identifiers only; the matching response returns full
        /// ComparativeMapLineDataContract objects under the same name.
        /// </summary>
        private CustomListDataContract<string> _linesToRefresh;
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;
	    /// <summary>
	    /// Protected, so derived types and the serializer path use it while other code must provide
	    /// a caller or request info.
	    /// </summary>
	    protected ComparativeMapRevertLineFromComparativeAnalysisRequestMessageGenerated() { }
		public ComparativeMapRevertLineFromComparativeAnalysisRequestMessageGenerated(IRequestCaller reqCaller) : base(reqCaller) { }
		public ComparativeMapRevertLineFromComparativeAnalysisRequestMessageGenerated(RequestMessageInfo reqInfo) : base(reqInfo) { }

        [MessageBodyMember]
		public string LineIdentifier
	    {
	        get
	        {
	            return _lineIdentifier;
	        }
	        set
	        {
	            _lineIdentifier = value;
	        }
	    }
	    [MessageBodyMember]
		public CustomListDataContract<string> LinesToRefresh
	    {
	        get
	        {
	            return _linesToRefresh;
	        }
	        set
	        {
	            _linesToRefresh = value;
	        }
	    }
		/// <summary>
		/// Not a body member, so it does not travel in the message body; it exists for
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
