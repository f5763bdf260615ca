/*
 * Generated WCF message contract for the reply to removing a selection item with a full reply.
 * Beyond the base transaction response, it sends one body member, LinesToRefresh, the comparative
 * map lines a client would redraw. The accessor has no checks, so null and empty lists both pass
 * through as given.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ComparativeMapRemoveSelectionItemFullReplyResponseMessage"/>
	/// </summary>
	[MessageContract]
	public class ComparativeMapRemoveSelectionItemFullReplyResponseMessageGenerated : ComparativeMapBaseBusinessTransactionResponseMessage, IExtensibleDataObject
	{
        /// <summary>
        /// The setter keeps the caller's list reference; later changes to that list are visible
        /// through the message.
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
		/// It lacks MessageBodyMember, so it stays out of the message body and only meets the
		/// IExtensibleDataObject contract.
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
