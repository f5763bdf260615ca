/*
 * Generated WCF message contract for the reply to reverting a line. It adds one body member,
 * LinesToRefresh, a list of comparative map lines, to the transaction response base. The accessor
 * has no checks, so what the service sets is exactly what the client reads.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ComparativeMapRevertLineFromComparativeAnalysisResponseMessage"/>
	/// </summary>
	[MessageContract]
	public class ComparativeMapRevertLineFromComparativeAnalysisResponseMessageGenerated : ComparativeMapBaseBusinessTransactionResponseMessage, IExtensibleDataObject
	{
        /// <summary>
        /// Holds full line objects, unlike the request's string list of the same name; the setter
        /// keeps the reference it is given.
        /// </summary>
        private CustomListDataContract<ComparativeMapLineDataContract> _linesToRefresh;
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;
	    [MessageBodyMember]
		public CustomListDataContract<ComparativeMapLineDataContract> LinesToRefresh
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
		/// It has no MessageBodyMember attribute, so it stays out of the message body and only
		/// satisfies IExtensibleDataObject.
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
