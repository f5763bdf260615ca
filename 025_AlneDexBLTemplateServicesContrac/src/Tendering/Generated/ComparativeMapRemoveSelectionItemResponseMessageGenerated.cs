/*
 * Generated WCF message contract for the reply to removing one selection item. It adds a single
 * body member, LinesToRefresh, holding comparative map lines, to the base transaction response.
 * There is no logic, so a null list stays null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ComparativeMapRemoveSelectionItemResponseMessage"/>
	/// </summary>
	[MessageContract]
	public class ComparativeMapRemoveSelectionItemResponseMessageGenerated : ComparativeMapBaseBusinessTransactionResponseMessage, IExtensibleDataObject
	{
        /// <summary>
        /// The setter stores the given list reference, so the response and the caller share the
        /// same list instance.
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
		/// It has no MessageBodyMember attribute, so it is kept out of the body and only fulfils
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
