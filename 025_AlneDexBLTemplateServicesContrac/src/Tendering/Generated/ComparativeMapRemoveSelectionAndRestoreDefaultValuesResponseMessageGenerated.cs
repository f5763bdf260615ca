/*
 * Generated WCF message contract for the result of removing a selection and restoring defaults.
 * Above what ResponseMessageDataContract supplies, it puts a single body member in the message,
 * Success, which is a list of comparative map lines. The accessors are plain reads and writes of
 * the backing fields with no checks, so a null list passes through as null.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.Services.Marketplace.Contracts.TenderingSupport;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
	/// <summary>
	/// Generated wcf datacontract for <see cref="ComparativeMapRemoveSelectionAndRestoreDefaultValuesResponseMessage"/>
	/// </summary>
	[MessageContract]
	public class ComparativeMapRemoveSelectionAndRestoreDefaultValuesResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
	{
        /// <summary>
        /// Despite its name this holds line data rather than a flag. A null list and an empty one
        /// stay distinct, and the setter stores the given reference without copying it.
        /// </summary>
        private CustomListDataContract<ComparativeMapLineDataContract> _success;
        [NonSerialized]
		private ExtensionDataObject _extensionDataField;
	    [MessageBodyMember]
		public CustomListDataContract<ComparativeMapLineDataContract> Success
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
		/// It carries no MessageBodyMember attribute, so it is not a body part of the message; it
		/// exists only to satisfy IExtensibleDataObject.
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
